/*
 * A topmost error dialog built on TextContentView. The constructor sets the caption, a 500 by 400
 * size, the banner image, title and description, and a larger content font. Info and Header read
 * and write the text content and the banner title directly.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms
{
  public class MetroErrorForm : TextContentView
  {
    public MetroErrorForm()
    {
      Text = Resources.Error;
      Size = new Size(500, 400);
      bannerControl.Image = Resources.Error_48;
      bannerControl.Title = Resources.ErrorTitle;
      bannerControl.Description = "You can copy the detailed error information, then send to us.";
      TopMost = true;
      textBoxContent.Font = new Font("Segoe UI", 14f);
    }

    public string Info
    {
      get { return Content; }
      set { Content = value; }
    }

    public string Header
    {
      get { return bannerControl.Title; }
      set { bannerControl.Title = value; }
    }
  }
}
