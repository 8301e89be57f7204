/*
 * A single void, argument-free request; LaunchMultiStreamCommand calls it in the tests.
 */
namespace Editor.Services.MultiStreamDisplay
{
    public interface IMultiStreamViewer
    {
        void ConfigureAndOpenDocument();
    }
}
