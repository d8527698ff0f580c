using System.Diagnostics;

namespace GalroNix.Diagnostics
{
    public static class ProcessUtils
    {
        /// <summary>
        /// Starts a program with no window; with wait, returns only after it has exited, so
        /// ExitCode can be read.
        /// </summary>
        public static Process StartProcessSilently(string fileName, string arguments, bool wait)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };
            Process process = Process.Start(startInfo);
            if (wait && process != null)
                process.WaitForExit();
            return process;
        }
    }
}
