/*
 * Checks that the assembly defining SampleDataSource carries the compiled form of its sample data
 * markup, by reading the assembly's WPF resource bundle.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Expression.Blend.SampleData.SampleDataSource;
using Xunit;

namespace AzureDeskPrototype.Screens.Tests
{
    public class SampleDataSourceTests
    {
        [Fact]
        public void MarkupThatTheConstructorLoadsIsCompiledIntoTheAssembly()
        {
            Assembly assembly = typeof(SampleDataSource).Assembly;
            // The resource name below is built from this assembly name.
            Assert.Equal("AzureDeskPrototype.Screens", assembly.GetName().Name);
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("AzureDeskPrototype.Screens.g.resources")))
            {
                var keys = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key);
                // WPF stores compiled XAML as BAML under lowercase relative paths.
                Assert.Contains("sampledata/sampledatasource/sampledatasource.baml", keys);
            }
        }
    }
}
