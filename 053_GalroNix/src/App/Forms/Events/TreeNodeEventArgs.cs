/*
 * Event data that carries the tree node an event concerns, exposed read-only through Node.
 */
using System;
using GalroNix.Windows.Forms.Tree;

namespace App.Forms.Events
{
	public partial class TreeNodeEventArgs : EventArgs
	{
		public TreeNodeEventArgs(TreeNodeAdv node)
		{
			this.node = node;
		}

		public TreeNodeAdv Node
		{
			get { return this.node; }
		}
	}
}
