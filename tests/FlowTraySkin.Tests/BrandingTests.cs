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
            var plain = new SkinClass("Startup text");
            Assert.Equal(0, plain.BrandingType);
            Assert.Equal("Startup text", plain.BrandingString);

            HidLibrary.IsNebulaDevice = true;
            var nebula = new SkinClass("Startup text");
            Assert.Equal(1, nebula.BrandingType);
            Assert.Equal("Audio by Bang & Allavel", nebula.BrandingString);
        }

        [Fact]
        public void LogoFlagsGiveTheFixedBrand()
        {
            Config.UseHPPremiumGoldLogo = true;
            var logo = new SkinClass("Startup text");
            Assert.Equal(1, logo.BrandingType);
            Assert.Equal("Bang & Allavel Audio", logo.BrandingString);

            Config.UseHPPremiumGoldLogo = false;
            Config.DesktopGuiEnabled = true;
            var desktop = new SkinClass("Startup text");
            Assert.Equal(0, desktop.BrandingType);
            Assert.Equal("Startup text", desktop.BrandingString);

            Config.UseAlternateSkinImages = true;
            var alternate = new SkinClass("Startup text");
            Assert.Equal(1, alternate.BrandingType);
            Assert.Equal("Bang & Allavel Audio", alternate.BrandingString);
        }

        [Fact]
        public void BrandingIsWorkedOutOnce()
        {
            var skin = new SkinClass("Startup text");
            Assert.Equal(0, skin.BrandingType);

            Config.UseHPPremiumLogo = true;
            Assert.Equal(0, skin.BrandingType);
            Assert.Equal("Startup text", skin.BrandingString);
        }
    }
}
