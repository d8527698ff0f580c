/*
 * Declares laying out an untyped item sequence within bounds, reaching each item through an
 * extender.
 */
namespace GalroNix.Drawing.LayoutManagement {
	using System.Collections;
	using System.Drawing;

	public interface ILayoutEngine {
		void Layout(IEnumerable items, ILayoutableExtender extender, Rectangle bounds);
	}
}
