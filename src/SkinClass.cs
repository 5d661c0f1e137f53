/*
 * Decides which branding the tray skin shows and opens a modal about window with it. BrandingType
 * works the branding out once from configuration flags and the attached device, caches it, and as
 * a side effect fills BrandingString. DisplayAboutBox reads it first and hands both values to
 * AboutBox. GuiBinding offers a bindable master volume.
 */
using Flow.Core;
using Flow.Core.Client;
using System;
using System.Windows;
using System.Windows.Media;

namespace FlowTraySkin
{
    public class SkinClass
    {
        public SkinClass(string brandingString)
        {
            // Kept as the fallback text that BrandingType copies into BrandingString when no fixed
            // branding applies.
            mBrandingTrans = brandingString;
        }

        public GuiBinding mGuiBinding = new GuiBinding();

        public string BrandingString = string.Empty;

        public string mBrandingTrans = string.Empty;

        public void DisplayAboutBox()
        {
            // Read before the initializer runs because the getter is what sets BrandingString; on
            // the first call BrandingString would otherwise still be empty when passed in.
            int brandingType = BrandingType;
            var about = new Window
            {
                AllowsTransparency = true,
                Background = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Content = new AboutBox(BrandingString, brandingType),
                Height = 240,
                Width = 500
            };
            // Blocks until the about window closes, which its close button does.
            about.ShowDialog();
        }

        /// <summary>
        /// Null until the first BrandingType read, then the cached result, so later configuration
        /// changes are not picked up.
        /// </summary>
        private int? _bandObranding = null;
        public int BrandingType
        {
            get
            {
                try
                {
                    if (!_bandObranding.HasValue)
                    {
                        // Checked first, so with slice GUI enabled the device check alone picks 1
                        // or 0, even if the premium logo flags are set.
                        if (SmartAudioConfiguration.Instance.SliceGuiEnabled)
                        {
                            _bandObranding = HidLibrary.IsNebulaDevice ? 1 : 0;
                            BrandingString = (_bandObranding == 1) ? "Audio by Bang & Allavel" : mBrandingTrans;
                        }
                        else if (SmartAudioConfiguration.Instance.UseHPPremiumLogo || SmartAudioConfiguration.Instance.UseHPPremiumGoldLogo || (SmartAudioConfiguration.Instance.DesktopGuiEnabled && SmartAudioConfiguration.Instance.UseAlternateSkinImages))
                        {
                            _bandObranding = 1;
                            BrandingString = "Bang & Allavel Audio";
                        }
                        else
                        {
                            _bandObranding = 0;
                            BrandingString = mBrandingTrans;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure caches 1, so later reads do not retry; BrandingString keeps what
                    // it held, possibly empty.
                    _bandObranding = 1;
                    FlowLog.Log("FlowTray.FormMain.BandObranding", Severity.High, e);
                }
                FlowLog.Log("FlowTray.FormMain.BandObranding", Severity.Medium, $"Branding string = {BrandingString}");
                return _bandObranding.Value;
            }
        }

        /// <summary>
        /// Bindable holder for the master volume; registered without metadata, it reads 0.0 until
        /// set.
        /// </summary>
        public class GuiBinding : DependencyObject
        {
            public static readonly DependencyProperty MasterVolumeProperty =
            DependencyProperty.Register("MasterVolume", typeof(double), typeof(GuiBinding));

            public double MasterVolume
            {
                get
                {
                    return (double)this.GetValue(GuiBinding.MasterVolumeProperty);
                }
                set
                {
                    this.SetValue(GuiBinding.MasterVolumeProperty, value);
                }
            }
        }
    }
}
