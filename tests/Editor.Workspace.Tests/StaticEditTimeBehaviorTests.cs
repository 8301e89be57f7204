/*
 * Checks that StaticEditTimeBehavior, once set on a DebuggerManager, offers no intellisense: after
 * a refresh every keyword and item collection is empty, lookups by text give null or nothing, and
 * no state counts as valid for a token.
 */
using System.Linq;
using CodeExpert.Shared.Debugger;
using Editor.Workspace.Behaviors;
using Xunit;

namespace Editor.Workspace.Tests
{
    public class StaticEditTimeBehaviorTests
    {
        [Fact]
        public void DebuggerGetsNoIntellisense()
        {
            DebuggerManager manager = new DebuggerManager { EditTimeBehavior = new StaticEditTimeBehavior() };
            IEditTimeBehavior behavior = manager.EditTimeBehavior;
            behavior.RefreshIntellisense();

            // Joining every item source into one sequence lets a single Assert.Empty cover them
            // all, and any non-empty source fails it.
            Assert.Empty(behavior.LineKeywords.Concat(behavior.OperatorKeywords).Concat(behavior.OverrideKeywords)
                .Concat(behavior.ApiBufferParameterKeywords).Concat(behavior.ApiSubprogramParameterKeywords)
                .Concat(behavior.ApiAxisComboKeywords).Concat(behavior.ApiComponentIDNavigationKeywords)
                .Concat(behavior.ApiKeywords).Concat(behavior.ApiJobSetupParameterKeywords).Concat(behavior.PythonMathKeywords)
                .Concat(behavior.MathOperatorKeywords).Concat(behavior.LogicOperatorKeywords).Concat(behavior.BooleanOperatorKeywords)
                .Concat(behavior.Tokens).Concat(behavior.Formats).Concat(behavior.PostBlocks)
                .Concat(behavior.FindTextTokenStates("G01")));
            Assert.Null(behavior.FindTextToken("G01"));
            Assert.Null(behavior.FindTextBlock("pheader$"));
            Assert.False(behavior.IsStateValidForToken("G01", "Modal"));
            Assert.Empty(behavior.FindIndexerValuesForToken("G01"));
            Assert.Empty(behavior.AllTokenStates);
            // The same instance comes back on each read, so the property returns one stored
            // collection rather than building a new one each time.
            Assert.Same(behavior.AllTokenStates, behavior.AllTokenStates);
        }
    }
}
