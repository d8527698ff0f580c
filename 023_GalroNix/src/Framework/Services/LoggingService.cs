using System;
using System.Diagnostics;

namespace GalroNix.Framework.Services
{
    /// <summary>
    /// Writes log messages to the trace listeners.
    /// </summary>
    public static class LoggingService
    {
        public static void Error(object message, Exception exception = null)
        {
            Write("ERROR", message, exception);
        }

        public static void Fatal(object message, Exception exception = null)
        {
            Write("FATAL", message, exception);
        }

        public static void Warn(object message, Exception exception = null)
        {
            Write("WARN", message, exception);
        }

        public static void FatalFormatted(string format, params object[] args)
        {
            Write("FATAL", string.Format(format, args), null);
        }

        public static void WarnFormatted(string format, params object[] args)
        {
            Write("WARN", string.Format(format, args), null);
        }

        private static void Write(string level, object message, Exception exception)
        {
            Trace.WriteLine(string.Format("{0} {1}", level, message));
            if (exception != null)
                Trace.WriteLine(exception.ToString());
        }
    }
}
