// Stand-in for the FlowTray host program's utilities, which no registry serves.
using System;

namespace Flow.Core.Utilities
{
    public static class SharedUtils
    {
        /// <summary>
        /// This is true when the process runs as 32-bit.
        /// </summary>
        public static bool AppIs32Bit => !Environment.Is64BitProcess;
    }
}
