/*
 * A dialog that previews the PrintDocument assigned through its Document property.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
namespace GalroNix.Windows.Printing
{
  public interface IPrintPreviewView : IDialog
  {
    PrintDocument Document { get; set; } 
  }

}
