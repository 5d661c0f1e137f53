// Stand-in for the FlowTray host program's log, which no registry serves.
using System;
using System.Diagnostics;

namespace Flow.Core
{
    public enum Severity
    {
        Medium,
        High
    }

    /// <summary>
    /// This writes each entry (time, severity, source, then the message) to
    /// System.Diagnostics.Trace.
    /// </summary>
    public static class FlowLog
    {
        public static void Log(string source, Severity severity, string message)
        {
            Trace.WriteLine($"{DateTime.Now:O} {severity} {source}: {message}");
        }

        public static void Log(string source, Severity severity, Exception exception)
        {
            Log(source, severity, exception.ToString());
        }
    }
}
