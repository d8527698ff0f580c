namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Marks the span of one paint pass of a tree, so its node controls can tell painting from
	/// measuring.
	/// </summary>
	public class NodePaintHelper
	{
		private bool _isPainting;

		public TreeViewAdv Parent { get; set; }

		public bool IsPainting
		{
			get { return _isPainting; }
		}

		public void BeginPaint()
		{
			_isPainting = true;
		}

		public void EndPaint()
		{
			_isPainting = false;
		}
	}
}
