// Stand-in for the FlowTray host program's configuration, which no registry serves.
namespace Flow.Core.Client
{
    /// <summary>
    /// This is the one configuration. Every flag is false until the host sets it.
    /// </summary>
    public class SmartAudioConfiguration
    {
        public static SmartAudioConfiguration Instance { get; } = new SmartAudioConfiguration();

        private SmartAudioConfiguration()
        {
        }

        public bool SliceGuiEnabled { get; set; }

        public bool UseHPPremiumLogo { get; set; }

        public bool UseHPPremiumGoldLogo { get; set; }

        public bool DesktopGuiEnabled { get; set; }

        public bool UseAlternateSkinImages { get; set; }
    }
}
