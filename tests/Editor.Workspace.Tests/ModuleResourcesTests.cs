/*
 * Checks that the module's strings hold their expected text and that the compiled XAML resource
 * dictionary is embedded, by reading the assembly's WPF-generated g.resources stream with a
 * ResourceReader.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using Editor.Workspace.Resources.Strings;
using Xunit;

namespace Editor.Workspace.Tests
{
    public class ModuleResourcesTests
    {
        [Fact]
        public void StringsAndResourceDictionaryAreInTheAssembly()
        {
            Assert.Equal("NC Code File", ModuleStrings.NCImportExportTypeName);
            Assert.Equal("NC Code with intellisense and colorization", ModuleStrings.NCImportExportTypeDescription);
            Assert.Equal("Plain Text Document", ModuleStrings.CodeImportExportTypeName);
            Assert.Equal("Code", ModuleStrings.CodeImportExportTypeDescription);

            // The module merges pack://application:,,,/Editor.Workspace;component/Resources/Resources.xaml.
            using (ResourceReader reader = new ResourceReader(typeof(ModuleStrings).Assembly.GetManifestResourceStream("Editor.Workspace.g.resources")))
            {
                Assert.Contains("resources/resources.baml", reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }
    }
}
