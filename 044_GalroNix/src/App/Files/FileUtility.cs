using System;
using System.IO;

/// <summary>
/// Moves files to the desktop's trash (the freedesktop.org trash in the user's data folder, as file
/// managers here keep it), so they can still be restored.
/// </summary>
public static class FileUtility
{
    public static bool MoveToRecycleBin(string[] files, IntPtr owner)
    {
        try
        {
            string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(data))
            {
                data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            }
            string trash = Path.Combine(data, "Trash");
            Directory.CreateDirectory(Path.Combine(trash, "files"));
            Directory.CreateDirectory(Path.Combine(trash, "info"));
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string target = Path.Combine(trash, "files", name);
                for (int number = 2; File.Exists(target) || Directory.Exists(target); number++)
                {
                    name = Path.GetFileNameWithoutExtension(file) + "." + number + Path.GetExtension(file);
                    target = Path.Combine(trash, "files", name);
                }
                File.WriteAllText(Path.Combine(trash, "info", name + ".trashinfo"),
                    "[Trash Info]\nPath=" + Uri.EscapeUriString(Path.GetFullPath(file)) + "\nDeletionDate=" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "\n");
                File.Move(file, target);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
