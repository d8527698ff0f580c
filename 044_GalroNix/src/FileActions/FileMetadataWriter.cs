using System.IO;

/// <summary>
/// The name the user gives a program in the smart-starter dialog, kept beside it in "NAME.name";
/// a null name removes it.
/// </summary>
public static class FileMetadataWriter
{
    public static void Write(string file, string name)
    {
        string metadata = file + ".name";
        if (name == null)
        {
            File.Delete(metadata);
            return;
        }
        File.WriteAllText(metadata, name);
    }
}
