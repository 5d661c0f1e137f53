/*
 * Sets MasterVolume through the CLR property and reads it back through the dependency property,
 * whose Name must match the name that bindings use.
 */
using Xunit;

namespace FlowTraySkin.Tests
{
    public class MasterVolumeTests
    {
        [Fact]
        public void MasterVolumeIsTheDependencyPropertyThatBindingsName()
        {
            var binding = new SkinClass("Startup text").mGuiBinding;

            binding.MasterVolume = 0.75;

            Assert.Equal("MasterVolume", SkinClass.GuiBinding.MasterVolumeProperty.Name);
            Assert.Equal(0.75, binding.GetValue(SkinClass.GuiBinding.MasterVolumeProperty));
        }
    }
}
