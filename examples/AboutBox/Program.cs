using System;

namespace FlowTraySkin.Examples
{
    /// <summary>
    /// This starts the skin as the host program does, with the branding text from the command
    /// line, and shows the about box.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var skin = new SkinClass(args.Length > 0 ? args[0] : "FlowTray");
            skin.DisplayAboutBox();
        }
    }
}
