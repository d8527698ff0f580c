using System;
using System.IO;
using Localization;

/// <summary>
/// Output names and extensions as the archive code forms them.
/// </summary>
public static class PathValidator
{
    /// <summary>
    /// An extension as the registry keys it: with its dot, in lower case ("ZIP" and ".Zip" give ".zip").
    /// </summary>
    public static string NormalizeExtension(string extension)
    {
        return "." + extension.Trim().TrimStart('.').ToLowerInvariant();
    }

    /// <summary>
    /// The archive name for the contents of a folder: the folder's own name.
    /// </summary>
    public static string OutputFileName(string folder)
    {
        return Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
    }

    /// <summary>
    /// The path itself when nothing is there yet; otherwise the first free one numbered by numberFormat
    /// ({0} the name without extension, {1} the number from 2, {2} the extension, kept when the format
    /// leaves it out).
    /// </summary>
    public static string GetUniquePath(string path, string numberFormat)
    {
        if (!File.Exists(path) && !Directory.Exists(path))
        {
            return path;
        }
        string folder = Path.GetDirectoryName(path);
        string name = Path.GetFileNameWithoutExtension(path);
        string extension = Path.GetExtension(path);
        for (int number = 2; ; number++)
        {
            string candidate = string.Format(numberFormat, name, number, extension);
            if (!candidate.EndsWith(extension, StringComparison.Ordinal))
            {
                candidate += extension;
            }
            candidate = Path.Combine(folder, candidate);
            if (!File.Exists(candidate) && !Directory.Exists(candidate))
            {
                return candidate;
            }
        }
    }
}
