/*
 * One static flag, shared process-wide by every instance and settable from anywhere.
 */
namespace Editor.Views
{
    public class EditorDocumentView
    {
        public static bool EnableContextualTabGroup { get; set; }
    }
}
