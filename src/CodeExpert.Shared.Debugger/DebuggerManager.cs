/*
 * Holds one replaceable IEditTimeBehavior, which callers set and later read back.
 */
namespace CodeExpert.Shared.Debugger
{
    public class DebuggerManager
    {
        public IEditTimeBehavior EditTimeBehavior { get; set; }
    }
}
