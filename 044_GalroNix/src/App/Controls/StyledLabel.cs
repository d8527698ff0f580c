using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A label whose font size is set alone (the dialogs' large headers).
/// </summary>
public class StyledLabel : Label
{
    public void SetFontSize(float size)
    {
        Font = new Font(Font.FontFamily, size, Font.Style);
    }
}
