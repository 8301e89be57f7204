/*
 * A single void, argument-free request; LaunchFileCompareCommand calls it in the tests.
 */
namespace Editor.Services.FileCompare
{
    public interface IFileComparer
    {
        void ConfigureAndShowComparison();
    }
}
