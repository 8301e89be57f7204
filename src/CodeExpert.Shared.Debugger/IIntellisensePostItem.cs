/*
 * An empty marker interface that types IEditTimeBehavior's intellisense item collections.
 */
namespace CodeExpert.Shared.Debugger
{
    public interface IIntellisensePostItem
    {
    }
}
