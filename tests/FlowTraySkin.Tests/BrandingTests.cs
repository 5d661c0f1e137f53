/*
 * Checks how the SkinClass constructor picks BrandingType and BrandingString from the static flags
 * of SmartAudioConfiguration.Instance and HidLibrary.IsNebulaDevice. Tests set flags before
 * building a SkinClass, and Dispose clears them, since the flags are shared state.
 */
using Flow.Core.Client;
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace FlowTraySkin.Tests
{
    /// <summary>
    /// These set the stand-ins' static configuration, so they run one at a time in this class.
    /// </summary>
    public class BrandingTests : IDisposable
    {
        private static SmartAudioConfiguration Config => SmartAudioConfiguration.Instance;

        private static void AssertBranding(int brandingType, string brandingString)
        {
            var skin = new SkinClass("Startup text");
            Assert.Equal(brandingType, skin.BrandingType);
            Assert.Equal(brandingString, skin.BrandingString);
        }

        /// <summary>
        /// xUnit makes a new instance for each test and calls this after it, so every test starts
        /// with all flags false.
        /// </summary>
        public void Dispose()
        {
            Config.SliceGuiEnabled = false;
            Config.UseHPPremiumLogo = false;
            Config.UseHPPremiumGoldLogo = false;
            Config.DesktopGuiEnabled = false;
            Config.UseAlternateSkinImages = false;
            HidLibrary.IsNebulaDevice = false;
        }

        [Fact]
        public void BrandingTypeSetsTheBrandingString()
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            // This catches what FlowLog writes to Trace, and removing it before reading the log
            // stops later output reaching it.
            Trace.Listeners.Add(listener);
            var skin = new SkinClass("Audio by Example");

            Assert.Equal(0, skin.BrandingType);
            Assert.Equal("Audio by Example", skin.BrandingString);
            Trace.Listeners.Remove(listener);
            Assert.Contains("Branding string = Audio by Example", log.ToString());
        }

        [Fact]
        public void SliceGuiBrandsOnlyANebulaDevice()
        {
            Config.SliceGuiEnabled = true;
            AssertBranding(0, "Startup text");

            // SliceGuiEnabled is still true here, so this combination gives type 1.
            HidLibrary.IsNebulaDevice = true;
            AssertBranding(1, "Audio by Bang & Allavel");
        }

        [Fact]
        public void LogoFlagsGiveTheFixedBrand()
        {
            Config.UseHPPremiumGoldLogo = true;
            AssertBranding(1, "Bang & Allavel Audio");

            Config.UseHPPremiumGoldLogo = false;
            // The gold flag is cleared first, so this shows that DesktopGuiEnabled alone gives
            // type 0.
            Config.DesktopGuiEnabled = true;
            AssertBranding(0, "Startup text");

            // With DesktopGuiEnabled still true, adding this flag gives the fixed brand.
            Config.UseAlternateSkinImages = true;
            AssertBranding(1, "Bang & Allavel Audio");
        }

        [Fact]
        public void BrandingIsWorkedOutOnce()
        {
            var skin = new SkinClass("Startup text");
            Assert.Equal(0, skin.BrandingType);

            // This is set after construction, and the unchanged values show that branding is not
            // worked out again.
            Config.UseHPPremiumLogo = true;
            Assert.Equal(0, skin.BrandingType);
            Assert.Equal("Startup text", skin.BrandingString);
        }
    }
}
