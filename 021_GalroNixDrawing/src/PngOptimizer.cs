using System;
using System.Diagnostics;
using System.IO;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Makes saved PNG files smaller, without loss, with the OptiPNG tool; other files, or no
    /// OptiPNG on the machine, leave the file as saved.
    /// </summary>
    public static class PngOptimizer
    {
        public static void QuickOptmize(string file)
        {
            Optimize(file, 1);
        }

        /// <summary>
        /// level 0-9: the higher, the more trials and the slower.
        /// </summary>
        public static void Optimize(string file, int level)
        {
            if (!string.Equals(Path.GetExtension(file), ".png", StringComparison.OrdinalIgnoreCase))
                return;
            string tool = FindTool();
            if (tool == null)
                return;
            var startInfo = new ProcessStartInfo(tool, string.Format("-quiet -o{0} \"{1}\"", Math.Max(0, Math.Min(7, level)), file))
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using (Process process = Process.Start(startInfo))
                process.WaitForExit();
        }

        private static string FindTool()
        {
            string path = Environment.GetEnvironmentVariable("PATH") ?? "";
            foreach (string folder in path.Split(Path.PathSeparator))
            {
                foreach (string name in new[] { "optipng", "optipng.exe" })
                {
                    string candidate = Path.Combine(folder, name);
                    if (File.Exists(candidate))
                        return candidate;
                }
            }
            return null;
        }
    }
}
