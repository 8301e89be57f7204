/*
 * Supplies the debugger with an edit-time behavior that offers nothing: the keyword, token and
 * format lists come back empty, and the lookups return null, false or empty results.
 * ModuleEditorWorkspace.Initialize resolves it from the container and assigns it to
 * DebuggerManager.EditTimeBehavior. The only state kept between calls is the token-state
 * collection, created once and handed out by reference.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CodeExpert.Shared.Debugger;

namespace Editor.Workspace.Behaviors
{
    public class StaticEditTimeBehavior : IEditTimeBehavior
    {
        /// <summary>
        /// This is the only state kept between calls, and AllTokenStates returns this same instance
        /// each time, so anything a caller adds stays and is visible to every later caller.
        /// </summary>
        private readonly Collection<string> intellisenseAllTokenStates;

        public StaticEditTimeBehavior()
        {
            // It is created in the constructor so that AllTokenStates never returns null, even
            // before anything has been added.
            intellisenseAllTokenStates = new Collection<string>();
        }

        public IEnumerable<IIntellisensePostItem> LineKeywords
        {
            // Enumerable.Empty returns a cached empty sequence, so callers can enumerate it
            // without a null check and no list is allocated per call; the other keyword properties
            // work the same way.
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> OperatorKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> OverrideKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> ApiBufferParameterKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> ApiSubprogramParameterKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> ApiAxisComboKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> ApiComponentIDNavigationKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        /// <summary>
        /// Unlike the keyword properties, this hands out the mutable backing collection itself
        /// rather than a fresh empty result.
        /// </summary>
        public Collection<string> AllTokenStates
        {
            get { return intellisenseAllTokenStates; }
        }

        public IEnumerable<IIntellisensePostItem> ApiKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> ApiJobSetupParameterKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> PythonMathKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> MathOperatorKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> LogicOperatorKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public IEnumerable<IIntellisensePostItem> BooleanOperatorKeywords
        {
            get { return Enumerable.Empty<IIntellisensePostItem>(); }
        }

        public ReadOnlyObservableCollection<IIntellisensePostItem> Tokens
        {
            // Each read wraps a new empty ObservableCollection, so two reads give different
            // instances, and no change notification can ever reach a held reference because
            // nothing else can reach the inner collection.
            get { return new ReadOnlyObservableCollection<IIntellisensePostItem>(new ObservableCollection<IIntellisensePostItem>()); }
        }

        public ReadOnlyObservableCollection<IIntellisensePostItem> Formats
        {
            get { return new ReadOnlyObservableCollection<IIntellisensePostItem>(new ObservableCollection<IIntellisensePostItem>()); }
        }

        public ReadOnlyObservableCollection<IIntellisensePostItem> PostBlocks
        {
            get { return new ReadOnlyObservableCollection<IIntellisensePostItem>(new ObservableCollection<IIntellisensePostItem>()); }
        }

        public object ActiveLayer
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Returns null for any text, including null, so callers must read null as "no token
        /// found"; FindTextBlock below behaves the same way.
        /// </summary>
        public object FindTextToken(string text)
        {
            return null;
        }

        public object FindTextBlock(string text)
        {
            return null;
        }

        public void RefreshIntellisense()
        {
        }

        /// <summary>
        /// Rejects every name and state pair, so any state check made against this behavior fails.
        /// </summary>
        public bool IsStateValidForToken(string tokenName, string tokenState)
        {
            return false;
        }

        /// <summary>
        /// A new collection is built on each call, so anything a caller adds to the result does not
        /// show up in later results.
        /// </summary>
        public Collection<IIntellisensePostItem> FindTextTokenStates(string text)
        {
            return new Collection<IIntellisensePostItem>();
        }

        public IEnumerable<string> FindIndexerValuesForToken(string tokenName)
        {
            // Returns an empty sequence rather than null, so callers can enumerate the result
            // directly.
            return Enumerable.Empty<string>();
        }
    }
}
