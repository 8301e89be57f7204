/*
 * An empty class that carries no state or behavior of its own.
 */
namespace Editor.Models
{
    public class CodeDocument
    {
    }
}
