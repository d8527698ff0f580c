/*
 * Base for overlay shapes drawn on an owner form: it keeps a bounds rectangle and a visibility
 * flag and turns each change into a repaint request on OwnerForm, while Paint skips hidden shapes
 * and otherwise hands drawing to the PaintOverlay override.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Annotations
{
	public class AnnotationBase
	{
		#region Properties (1)

		public bool Visible
		{
			get { return m_visible; }
			set
			{
				if (m_visible == value) return;

				m_visible = value;

				Invalidate();
			}
		}

		#endregion Properties

		#region Accessors (2)

		public Rectangle Bounds
		{
			get { return m_bounds; }
			set
			{
				if (m_bounds == value) return;

				// The old area is read before assignment so that, when visible, the union of old
				// and new areas is repainted and nothing is left at the previous position.
				Rectangle oldBounds = RepaintBounds;
				m_bounds = value;

				if (Visible)
				{
					oldBounds = Rectangle.Union(oldBounds, RepaintBounds);
					Invalidate(oldBounds);
				}
			}
		}

		public virtual Rectangle RepaintBounds
		{
			get { return Bounds; }
		}

		#endregion Accessors

		#region Methods (5)

		// Public Methods (5) 

		public void RefreshBounds()
		{
			if (!Visible) return;
			Invalidate();
		}

		public void Invalidate()
		{
			Invalidate(RepaintBounds);
		}

		public void Invalidate(Rectangle rect)
		{
			// Grows the area by one pixel per side, e.g. (10, 10, 20, 20) becomes (9, 9, 22, 22),
			// so edge pixels repaint too.
			rect.Inflate(1, 1);

			// OwnerForm must be assigned before Visible or a visible Bounds changes, since every
			// repaint goes through it.
			OwnerForm.Invoke(new Action(() => OwnerForm.Invalidate(rect)));
		}

		public virtual void Paint(Graphics graphics)
		{
			if (!Visible) return;			

			PaintOverlay(graphics);
		}

		public virtual void PaintOverlay(Graphics graphics) {}

		#endregion Methods

		#region Fields (3)

		private Rectangle m_bounds;
		public Form OwnerForm;
		private bool m_visible = true;

		#endregion Fields
	}
}
