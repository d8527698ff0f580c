/*
 * Paints a vertical gradient background with a rounded border, taking all three colors from a
 * settable color table. A static factory fills that table with the selection colors.
 */
namespace GalroNix.Windows.Forms.VisualStyles {
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	using GalroNix.Drawing.ColorTables;
	using GalroNix.Windows.Visual;

	/// <summary>
	/// Represents a LightBorderedVisual.
	/// </summary>
	public class LightBorderedVisual : VisualBase {
        #region Properties

		/// <summary>
		/// Must be set before Paint, which reads its top, bottom and border colors.
		/// </summary>
		public ColorTableInfo ColorTable;

		#endregion

        #region Public Methods

		public override void Paint(Graphics graphics, Rectangle bounds) {
			using (LinearGradientBrush gb = new LinearGradientBrush(bounds, ColorTable.BackTop, ColorTable.BackBottom,
				System.Drawing.Drawing2D.LinearGradientMode.Vertical)) {
				graphics.FillRectangle(gb, bounds);
				// The border starts one pixel up and left of the bounds and is one pixel taller.
				// Bounds at (10,10) sized 50x20 give a border from (9,9) sized 50x21.
				clsColors.DrawRoundedRectangle(graphics, bounds.Left - 1, bounds.Top - 1,
					bounds.Width, bounds.Height + 1, 6, ColorTable.Border);
			}
		}

		/// <summary>
		/// Each call builds a new visual with its own table, so no two callers share one.
		/// </summary>
		public static LightBorderedVisual GetVistaSelectionLightVisual() {
			ColorTableInfo myColorTable = new ColorTableInfo();
			myColorTable.BackTop = clsColors.clrSelectedBG_White;
			myColorTable.BackBottom = clsColors.clrSelectedBG_Blue;
			myColorTable.Border = clsColors.clrSelectedBG_Border;

			LightBorderedVisual myVisual = new LightBorderedVisual();
			myVisual.ColorTable = myColorTable;
			return myVisual;
		}

		#endregion

		#region Embedded Types

		/// <summary>
		/// Holds the gradient's top and bottom colors and the border color.
		/// </summary>
		public class ColorTableInfo : IColorTable {
			public Color BackTop { get; set; }

			public Color BackBottom { get; set; }

			public Color Border { get; set; }
		}

		#endregion
	}
}
