// Stand-in for the FlowTray host program's localized strings, which no registry serves.
namespace Flow.Core.Localization
{
    public static class LocalizableStrings
    {
        public static class NamedStrings
        {
            public static string About => "About";
        }
    }
}
