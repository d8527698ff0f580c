using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The Windows 7 look in the greys and cyan of the Jetpack ribbon styles.
	/// </summary>
	public class TreeViewAdvJetpackColorTable : Win7TreeViewAdvColorTable
	{
		public override Color SelectionTop { get { return Color.FromArgb(213, 240, 247); } }
		public override Color SelectionBottom { get { return Color.FromArgb(178, 227, 240); } }
		public override Color SelectionBorder { get { return Color.FromArgb(64, 176, 208); } }
		public override Color HotTrackTop { get { return Color.FromArgb(246, 251, 252); } }
		public override Color HotTrackBottom { get { return Color.FromArgb(228, 244, 249); } }
		public override Color HotTrackBorder { get { return Color.FromArgb(160, 215, 232); } }
		public override Color HeaderTop { get { return Color.FromArgb(250, 250, 250); } }
		public override Color HeaderBottom { get { return Color.FromArgb(232, 232, 232); } }
		public override Color HeaderHotTop { get { return Color.FromArgb(236, 248, 251); } }
		public override Color HeaderHotBottom { get { return Color.FromArgb(201, 235, 244); } }
		public override Color HeaderBorder { get { return Color.FromArgb(200, 200, 200); } }
		public override Color HeaderText { get { return Color.FromArgb(60, 60, 60); } }
	}
}
