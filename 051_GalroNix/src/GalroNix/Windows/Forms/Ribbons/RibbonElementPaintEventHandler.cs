using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
	 /// <summary>
	 /// Handler for events that paint a ribbon element.
	 /// </summary>
	 public delegate void RibbonElementPaintEventHandler(object sender, RibbonElementPaintEventArgs e);
}
