using System.ComponentModel;
using System.Drawing;

using GalroNix.Addins.Presentation;
using GalroNix.Windows.Forms.Tree;

// The node controls of AddinDirectoryManagerForm's tree, in the global namespace where its designer
// names them.

/// <summary>
/// The folder image, shown on the rows of add-in folders.
/// </summary>
public class FolderNode : NodeIcon
{
    public Image Image { get; set; }

    public override object GetValue(object tag)
    {
        return tag is AddinFolderItem ? Image : null;
    }
}

/// <summary>
/// The name of a folder or an add-in.
/// </summary>
public class AddinNode : NodeTextBox
{
}

/// <summary>
/// The description of a folder or an add-in (status and missing dependencies).
/// </summary>
public class DescriptionNode : NodeTextBox
{
    /// <summary>
    /// Shows only the first line of a text of several lines.
    /// </summary>
    [DefaultValue(false)]
    public bool TrimMultiLine { get; set; }

    protected override string FormatLabel(object value)
    {
        string text = base.FormatLabel(value);
        if (TrimMultiLine)
        {
            int end = text.IndexOfAny(new[] { '\r', '\n' });
            if (end >= 0)
            {
                text = text.Substring(0, end);
            }
        }
        return text;
    }
}
