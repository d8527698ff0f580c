using System.Drawing;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;
using cx;

namespace App.Selection
{
	/// <summary>
	/// Selects the area of the surface that holds content.
	/// </summary>
	internal sealed class ContentSelectionTool : ToolBase
	{
		/// <summary>
		/// Replaces the selection with the content bounds of the surface.
		/// </summary>
		protected override void 轢(GalroNix.WePaint.PresentationCore.Selection selection, Surface surface)
		{
			// Bounds are measured before the call below runs, so they reflect the surface as it
			// stood when the tool started.
			Rectangle bounds = surface.CalculateContentBoundsAbsolute();
			ﱫ();

			// The earlier selection is replaced, not merged.
			selection.SelectExclusive(bounds);
		}

		public ContentSelectionTool()
		{
		}
		public ContentSelectionTool(Layer layer, DocumentWorkspace workspace)
			: base(layer, workspace)
		{
		}
	}
}
