using System; using System.Windows.Forms;

namespace Controls
{
	/// <summary>
	/// Represents a horizontal scroll bar.
	/// </summary>
	public class HorizontalScrollBar: eg.ScrollBarBase
	{
		/// <summary>
		/// Initializes new instance of the class.
		/// </summary>
		public HorizontalScrollBar()
		{
			// Height and width are set after the orientation, so this fixed size of 19 by 200
			// applies once the bar is horizontal.
			Orientation=GalroNix.Windows.Forms.ScrollBarOrientation.Horizontal;
			Height=19;
			Width=200;
		}
	} // class HorizontalScrollBar
} // namespace Controls
