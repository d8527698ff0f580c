namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Where a drag would drop: the node under the pointer and whether before, after or inside it.
	/// </summary>
	public class DropPosition
	{
		private TreeNodeAdv _node;
		private NodePosition _position;

		public TreeNodeAdv GetNode()
		{
			return _node;
		}

		public void SetNode(TreeNodeAdv node)
		{
			_node = node;
		}

		public NodePosition Position
		{
			get { return _position; }
			set { _position = value; }
		}

		/// <summary>
		/// The node that receives the drop: the node itself for Inside, otherwise its parent.
		/// </summary>
		public TreeNodeAdv GetHighlightNode()
		{
			if (_node == null || _position == NodePosition.Inside)
				return _node;
			return _node.Parent;
		}

		/// <summary>
		/// The object the dropped items go before: the node's object, or the next node's for After;
		/// null means the end.
		/// </summary>
		public object GetPositionObject()
		{
			if (_node == null)
				return null;
			if (_position == NodePosition.After)
				return _node.NextNode == null ? null : _node.NextNode.Tag;
			return _node.Tag;
		}
	}
}
