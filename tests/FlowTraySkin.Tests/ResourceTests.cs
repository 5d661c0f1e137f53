using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Xunit;

namespace FlowTraySkin.Tests
{
    /// <summary>
    /// WPF does not run here, so these read the compiled resources that the pack URIs of the about
    /// box and of the host's merged dictionaries resolve to.
    /// </summary>
    public class ResourceTests
    {
        private static HashSet<string> CompiledResources()
        {
            using (var stream = typeof(SkinClass).Assembly.GetManifestResourceStream("FlowTraySkin.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                return new HashSet<string>(reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }

        [Fact]
        public void AboutBoxAndItsImagesAreCompiledIn()
        {
            Assert.Subset(CompiledResources(), new HashSet<string> { "aboutbox.baml", "resources/images/about1.png", "resources/images/about2.png", "resources/images/about3.png" });
        }

        [Fact]
        public void TemplateDictionariesAreCompiledIn()
        {
            Assert.Subset(CompiledResources(), new HashSet<string> { "resources/templates/button.baml", "resources/templates/checkbox.baml", "resources/templates/radiotab.baml", "resources/templates/slider.baml" });
        }
    }
}
