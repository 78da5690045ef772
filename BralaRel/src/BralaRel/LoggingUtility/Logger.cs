using System;
using System.Diagnostics;

namespace BralaRel.LoggingUtility
{
    public static class Logger
    {
        public static void WriteLine(string message, Exception exception)
        {
            Trace.WriteLine(message + ": " + exception);
        }
    }
}
