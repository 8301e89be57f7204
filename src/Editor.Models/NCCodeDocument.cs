/*
 * An empty class, not derived from CodeDocument, with no members.
 */
namespace Editor.Models
{
    public class NCCodeDocument
    {
    }
}
