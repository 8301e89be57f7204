/*
 * Declares what an edit-time behavior supplies for intellisense: keyword lists grouped by kind,
 * observable collections of tokens, formats and post blocks, and the known token states. It also
 * offers lookups by text for a token, a block or a token's states, and a check of whether a state
 * is valid for a named token. RefreshIntellisense returns nothing, so anything it rebuilds shows
 * only through these properties.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CodeExpert.Shared.Debugger
{
    public interface IEditTimeBehavior
    {
        IEnumerable<IIntellisensePostItem> LineKeywords { get; }

        IEnumerable<IIntellisensePostItem> OperatorKeywords { get; }

        IEnumerable<IIntellisensePostItem> OverrideKeywords { get; }

        IEnumerable<IIntellisensePostItem> ApiBufferParameterKeywords { get; }

        IEnumerable<IIntellisensePostItem> ApiSubprogramParameterKeywords { get; }

        IEnumerable<IIntellisensePostItem> ApiAxisComboKeywords { get; }

        IEnumerable<IIntellisensePostItem> ApiComponentIDNavigationKeywords { get; }

        Collection<string> AllTokenStates { get; }

        IEnumerable<IIntellisensePostItem> ApiKeywords { get; }

        IEnumerable<IIntellisensePostItem> ApiJobSetupParameterKeywords { get; }

        IEnumerable<IIntellisensePostItem> PythonMathKeywords { get; }

        IEnumerable<IIntellisensePostItem> MathOperatorKeywords { get; }

        IEnumerable<IIntellisensePostItem> LogicOperatorKeywords { get; }

        IEnumerable<IIntellisensePostItem> BooleanOperatorKeywords { get; }

        /// <summary>
        /// Callers get a read-only view that still raises change notifications, so bound lists can
        /// follow updates the implementer makes to the collection underneath.
        /// </summary>
        ReadOnlyObservableCollection<IIntellisensePostItem> Tokens { get; }

        ReadOnlyObservableCollection<IIntellisensePostItem> Formats { get; }

        ReadOnlyObservableCollection<IIntellisensePostItem> PostBlocks { get; }

        object ActiveLayer { get; set; }

        object FindTextToken(string text);

        object FindTextBlock(string text);

        void RefreshIntellisense();

        bool IsStateValidForToken(string tokenName, string tokenState);

        Collection<IIntellisensePostItem> FindTextTokenStates(string text);

        IEnumerable<string> FindIndexerValuesForToken(string tokenName);
    }
}
