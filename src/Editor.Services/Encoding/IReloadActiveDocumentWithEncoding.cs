/*
 * Pairs a check with an action; the tests show the reload runs only when the check passes.
 */
namespace Editor.Services.Encoding
{
    public interface IReloadActiveDocumentWithEncoding
    {
        bool CanReloadActiveDocument();

        void ReloadActiveDocument();
    }
}
