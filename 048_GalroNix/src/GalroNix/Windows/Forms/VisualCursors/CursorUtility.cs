/*
 * Builds drag cursors that show a tree node's or list item's image and text. Each family of
 * overloads fills the missing arguments with fixed defaults and forwards to its full
 * nine-parameter overload. That overload picks the item's image and passes everything to
 * ImageTextElementFacade.Create, wrapping the result in a VisualCursor. The families differ in
 * their text defaults: tree nodes use 100 for textTransparency and textBoxTransparency, while list
 * items use 0 and 80.
 */
namespace GalroNix.Windows.Forms.VisualCursors
{
	using GalroNix.Drawing;
	using System.Drawing;
	using System.Windows.Forms;
	/// <summary>
	/// 鼠标光标工具类。
	/// </summary>
	public static class CursorUtility
	{
		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm,int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth, int imgheight,int textTransparency)
		{
			// Only textBoxTransparency is defaulted here, to 100; the ListView counterpart uses
			// 80.
			return Create(trvItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, imgheight, textTransparency, 100 );
		}

		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth, int imgheight)
		{
			return Create(trvItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, imgheight, 100 , 100);
		}

		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth)
		{
			return Create(trvItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, 50 , 100, 100);
		}

		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency)
		{
			return Create(trvItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, 50,50,100, 100);
		}

		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm, int txtwidth, int txtheight, int imageTransparency)
		{
			return Create(trvItm, txtwidth, txtheight, imageTransparency, 80 , 50, 50, 100, 100);
		}

		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm, int txtwidth, int txtheight)
		{
			// Shortest tree form: imageTransparency 0, imageBoxTransparency 80, a 50 by 50 image
			// area, and text and text-box transparency both 100.
			return Create(trvItm, txtwidth, txtheight, 0, 80 , 50, 50, 100, 100);
		}

		/// <summary>
		/// 根据树节点创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(TreeNode trvItm,  int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth, int imgheight, int textTransparency, int textBoxTransparency)
		{
			Bitmap img = null;
			// The image is taken from the owning TreeView's ImageList at SelectedImageIndex, not
			// ImageIndex. With no list or a negative index, img stays null and only the text
			// reaches the facade. trvItm.TreeView is dereferenced, so the node must already be in
			// a tree.
			if (trvItm.TreeView.ImageList!=null && trvItm.SelectedImageIndex >= 0)
			{
				// Only negative indexes are filtered out, so an index past the end of the list
				// throws here.
				img=(Bitmap)trvItm.TreeView.ImageList.Images[trvItm.SelectedImageIndex];
			}
			return new VisualCursor(ImageTextElementFacade.Create(img, trvItm.Text, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, imgheight, textTransparency, textBoxTransparency));
		}
		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm, int txtwidth, int txtheight, int imageTransparency,int imageBoxTransparency, int imgwidth, int imgheight, int textTransparency)
		{
			// Defaults textBoxTransparency to 80, unlike the tree version's 100.
			return Create(lstItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, imgheight, textTransparency, 80);
		}

		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth, int imgheight)
		{
			return Create(lstItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, imgheight, 0, 80);
		}

		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth)
		{
			return Create(lstItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, 50, 0, 80);
		}

		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency)
		{
			return Create(lstItm, txtwidth, txtheight, imageTransparency, imageBoxTransparency, 50, 50,0, 80);
		}

		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm, int txtwidth, int txtheight, int imageTransparency)
		{
			return Create(lstItm, txtwidth, txtheight, imageTransparency, 80, 50, 50, 0, 80);
		}

		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm, int txtwidth, int txtheight)
		{
			// Shortest list form: imageTransparency 0, imageBoxTransparency 80, a 50 by 50 image
			// area, text transparency 0 and text-box transparency 80.
			return Create(lstItm, txtwidth, txtheight, 0, 80, 50, 50, 0, 80);
		}

		/// <summary>
		/// 根据ListView项创建鼠标光标。
		/// </summary>
		public static VisualCursor Create(ListViewItem lstItm,  int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth, int imgheight, int textTransparency, int textBoxTransparency)
		{
			Bitmap img = null;
			// Uses the item's ImageList and ImageIndex. With no list or a negative index, null
			// goes to the facade as the image.
			if (lstItm.ImageList != null && lstItm.ImageIndex >= 0)
			{
				img = (Bitmap)lstItm.ImageList.Images[lstItm.ImageIndex];
			}
			return new VisualCursor(ImageTextElementFacade.Create(img, lstItm.Text, txtwidth, txtheight, imageTransparency, imageBoxTransparency, imgwidth, imgheight, textTransparency, textBoxTransparency));
		}
	}
}
