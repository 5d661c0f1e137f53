// Stand-in for the FlowTray host program's registry helpers, which no registry serves.
using Microsoft.Win32;

namespace WinSDKHelpers
{
    public static class RegistryUtils
    {
        /// <summary>
        /// This replaces value only where the key holds a string under valueName; a missing key or
        /// value leaves it as it is.
        /// </summary>
        public static void ReadString(RegistryHive hive, string keyName, string valueName, ref string value)
        {
            using (var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (var key = baseKey.OpenSubKey(keyName))
            {
                if (key?.GetValue(valueName) is string found)
                {
                    value = found;
                }
            }
        }
    }
}
