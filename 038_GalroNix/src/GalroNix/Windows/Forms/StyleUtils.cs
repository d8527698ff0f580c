/*
 * Chooses the tree-view renderer and color table to match a ribbon style. RegisterUpdate
 * subscribes a restyle callback with RibbonLayoutManager once, so style changes reach the tree
 * views.
 */
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;

namespace GalroNix.Windows.Forms
{
	public static class StyleUtils
	{
		public static void UpdateTreeViewStyle()
		{
			UpdateTreeViewStyle(RibbonLayoutManager.DefaultStyle);
		}

		public static void UpdateTreeViewStyle(RibbonStyle style)
		{
			// A style not listed here leaves the current renderer unchanged. The first two groups
			// share the Win7 renderer and differ only in the color table, which is newly created
			// on every call. The last group switches to the Metro renderer and leaves that color
			// table alone.
			switch (style) {
				case RibbonStyle.JetpackBlue:
				case RibbonStyle.JetpackDark:
				case RibbonStyle.JetpackBlack:
				case RibbonStyle.JetpackWhite: {
						InnerTreeViewAdvRenderer.Current.Renderer = Win7TreeViewAdvRenderer.Default;
						Win7TreeViewAdvRenderer.Default.ColorTable = new TreeViewAdvJetpackColorTable();
						break;
					}
				case RibbonStyle.Vista:
				case RibbonStyle.VistaBlack:
				case RibbonStyle.Win7Blue:
				case RibbonStyle.Win7Black:
				case RibbonStyle.Win7Silver:
				case RibbonStyle.Win7White:
				case RibbonStyle.Office2010Blue: {
						InnerTreeViewAdvRenderer.Current.Renderer = Win7TreeViewAdvRenderer.Default;
						Win7TreeViewAdvRenderer.Default.ColorTable = new Win7TreeViewAdvColorTable();
						break;
					}
				case RibbonStyle.Office2010Silver:
				case RibbonStyle.Office2010Black:
				case RibbonStyle.Visio2010: {
						InnerTreeViewAdvRenderer.Current.Renderer = MetroTreeViewAdvRenderer.Default;
						break;
					}
			}
		}

		static bool updateRegistered;

		public static void RegisterUpdate()
		{
			// The flag makes repeated calls register only once. The callback reads DefaultStyle
			// each time it runs, not when it is registered.
			if (updateRegistered) return;
			updateRegistered = true;
			RibbonLayoutManager.AddStyleable(() => UpdateTreeViewStyle());
		}
	}
}
