// Stand-in for the FlowTray host program's audio device library: the device is not rebuilt.
namespace Flow.Core.Client
{
    /// <summary>
    /// No such device is attached, so IsNebulaDevice is false until it is set.
    /// </summary>
    public static class HidLibrary
    {
        public static bool IsNebulaDevice { get; set; }
    }
}
