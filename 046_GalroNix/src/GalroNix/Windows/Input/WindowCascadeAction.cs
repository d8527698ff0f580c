namespace GalroNix.Windows.Input
{
	using System.Windows.Forms;

	public class WindowCascadeAction : WindowAction
	{
		protected override void ExecuteTarget()
		{
			// Cascades the MDI child windows of the current window.
			GetCurrWindow().LayoutMdi(MdiLayout.Cascade);
		}
	}
}
