using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The colors of the Windows 7 explorer look.
	/// </summary>
	public class Win7TreeViewAdvColorTable
	{
		public virtual Color SelectionTop { get { return Color.FromArgb(220, 235, 252); } }
		public virtual Color SelectionBottom { get { return Color.FromArgb(193, 219, 252); } }
		public virtual Color SelectionBorder { get { return Color.FromArgb(125, 162, 206); } }
		public virtual Color InactiveSelectionTop { get { return Color.FromArgb(248, 248, 248); } }
		public virtual Color InactiveSelectionBottom { get { return Color.FromArgb(229, 229, 229); } }
		public virtual Color InactiveSelectionBorder { get { return Color.FromArgb(217, 217, 217); } }
		public virtual Color HotTrackTop { get { return Color.FromArgb(250, 251, 253); } }
		public virtual Color HotTrackBottom { get { return Color.FromArgb(235, 243, 253); } }
		public virtual Color HotTrackBorder { get { return Color.FromArgb(184, 214, 251); } }
		public virtual Color HeaderTop { get { return Color.FromArgb(255, 255, 255); } }
		public virtual Color HeaderBottom { get { return Color.FromArgb(241, 242, 244); } }
		public virtual Color HeaderHotTop { get { return Color.FromArgb(227, 247, 255); } }
		public virtual Color HeaderHotBottom { get { return Color.FromArgb(189, 237, 255); } }
		public virtual Color HeaderBorder { get { return Color.FromArgb(213, 213, 213); } }
		public virtual Color HeaderText { get { return Color.FromArgb(76, 96, 122); } }
		public virtual Color GridLine { get { return Color.FromArgb(240, 240, 240); } }
	}
}
