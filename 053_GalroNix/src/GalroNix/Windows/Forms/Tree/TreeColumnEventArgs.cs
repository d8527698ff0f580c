using System;

namespace GalroNix.Windows.Forms.Tree
{
	public class TreeColumnEventArgs : EventArgs
	{
		private TreeItem _column;

		public TreeColumnEventArgs(TreeItem column)
		{
			_column = column;
		}

		public TreeItem Column
		{
			get { return _column; }
		}
	}
}
