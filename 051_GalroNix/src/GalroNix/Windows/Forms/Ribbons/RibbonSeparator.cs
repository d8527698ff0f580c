/*
 * A ribbon item drawn as a separator, optionally with bold text, that can never be selected and
 * never closes a drop-down when clicked. Its measured size depends on the size mode. In drop-downs
 * it is a thin line or the bold text plus margins; elsewhere it is a 2-pixel bar as tall as its
 * group's content or its owner element.
 */
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonSeparator : RibbonItem, IRibbonSeparator
	{
		#region Constructors

		public RibbonSeparator()
		{
		}

		public RibbonSeparator(string text)
		{
			Text = text;
		}

		#endregion

		#region Events

		public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
		{
			Renderer.OnRenderRibbonItem(new RibbonItemRenderEventArgs(Owner, e.Graphics, e.Clip, this));

			// The text is drawn after the separator itself, in bold, inside the bounds shrunk by
			// ItemMargin.
			if (!string.IsNullOrEmpty(Text))
			{
				Rectangle textRectangle = Rectangle.FromLTRB(Bounds.Left + ItemMargin.Left,
					Bounds.Top + ItemMargin.Top,
					Bounds.Right - ItemMargin.Right,
					Bounds.Bottom - ItemMargin.Bottom);

				Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, textRectangle,
					Text, FontStyle.Bold) { Canvas = Canvas});
			}
		}

		public override void SetBounds(Rectangle bounds)
		{
			base.SetBounds(bounds);
		}

		public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
		{
			if (e.SizeMode == RibbonElementSizeMode.DropDown)
				if (string.IsNullOrEmpty(Text))
				{
					// A drop-down separator without text measures 1 by 3.
					SetLastMeasuredSize(new Size(1, 3));
				}
				else
				{
					Size sz = e.Graphics.MeasureString(Text, new Font(FontToUse, FontStyle.Bold)).ToSize();
					// Text measuring 40 by 13 with margins of 2 on every side gives 46 by 17.
					sz.Width += 2 + ItemMargin.Horizontal;
					sz.Height += ItemMargin.Vertical;
					SetLastMeasuredSize(sz);
				}
			else
			{
				// The group takes precedence over the owner element; with neither, -1 yields a
				// negative height once padding and margin are subtracted.
				int height = 0;
				if (OwnerGroup != null)
					height = OwnerGroup.ContentBounds.Height;
				else if (OwnerElement != null)
					height = OwnerElement.Height;
				else
					height = -1;
				SetLastMeasuredSize(new Size(2, height - ItemPadding.Vertical - ItemMargin.Vertical));
			}
			return LastMeasuredSize;
		}

		/// <summary>
		/// In the designer, the site's name becomes both Name and Key.
		/// </summary>
		protected internal override void InitOnDesign()
		{
			if (Site != null)
			{
				Name = Site.Name;
				Key = Site.Name;
			}
		}

		protected override bool ClosesDropDownAt(Point p)
		{
			return false;
		}

		#endregion

		#region Properties

		public override bool CanSelect
		{
			get { return false; }
		}

		#endregion
	}
}
