using System;
using System.Collections.ObjectModel;
using Items;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// One node of a TreeViewAdv. Tag holds the model object; the root has a null Tag and no
	/// Parent.
	/// </summary>
	public class TreeNodeAdv
	{
		private TreeViewAdv _tree;
		private object _tag;
		private TreeNodeAdv _parent;
		private int _index = -1;
		private NodeCollection _nodes;
		private bool _isExpanded;
		private bool _isLeaf;
		private bool _isExpandedOnce;
		private bool _isExpandingNow;
		private bool _isSelected;
		private int _row = -1;
		private int? _height;
		private int? _rightBounds;
		private NodeSelectMode _selectMode;

		public TreeNodeAdv(TreeViewAdv tree, object tag)
		{
			_tree = tree;
			_tag = tag;
			_nodes = new NodeCollection(this);
		}

		public TreeViewAdv Tree
		{
			get { return _tree; }
		}

		public object Tag
		{
			get { return _tag; }
		}

		public TreeNodeAdv Parent
		{
			get { return _parent; }
		}

		public Collection<TreeNodeAdv> Nodes
		{
			get { return _nodes; }
		}

		public int Level
		{
			get
			{
				int level = 0;
				for (TreeNodeAdv node = _parent; node != null; node = node._parent)
					level++;
				return level;
			}
		}

		public bool IsLeaf
		{
			get { return _isLeaf; }
			set { _isLeaf = value; }
		}

		public bool IsExpandedOnce
		{
			get { return _isExpandedOnce; }
			set { _isExpandedOnce = value; }
		}

		public bool IsExpandingNow
		{
			get { return _isExpandingNow; }
			set { _isExpandingNow = value; }
		}

		/// <summary>
		/// Setting it asks the tree to expand or collapse this node only, with the tree's events.
		/// </summary>
		public bool IsExpanded
		{
			get { return _isExpanded; }
			set
			{
				if (_tree == null)
					_isExpanded = value;
				else
					_tree.RequestExpand(this, value, true);
			}
		}

		internal void AssignIsExpanded(bool value)
		{
			_isExpanded = value;
		}

		public void Expand()
		{
			IsExpanded = true;
		}

		public void ExpandAll()
		{
			_tree.RequestExpand(this, true, false);
		}

		public void CollapseAll()
		{
			_tree.RequestExpand(this, false, false);
		}

		/// <summary>
		/// Selecting asks the tree's Selecting handlers first and adds the node to the tree's
		/// selection; deselecting always takes it out.
		/// </summary>
		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				if (_isSelected == value)
					return;
				if (_tree == null)
				{
					_isSelected = value;
					return;
				}
				if (value)
				{
					if (!_tree.IsNodeInTree(this) || !_tree.RaiseSelecting(this))
						return;
					if (!_tree.Selection.Contains(this))
						_tree.Selection.Add(this);
				}
				else
					_tree.Selection.Remove(this);
				_isSelected = value;
				_tree.InvalidateAll();
				_tree.RaiseSelectionChanged();
			}
		}

		public NodeSelectMode SelectMode
		{
			get { return _selectMode; }
			set { _selectMode = value; }
		}

		public int Row
		{
			get { return _row; }
			set { _row = value; }
		}

		public int? Height
		{
			get { return _height; }
			set { _height = value; }
		}

		public int? RightBounds
		{
			get { return _rightBounds; }
			set { _rightBounds = value; }
		}

		public TreeNodeAdv NextNode
		{
			get
			{
				if (_parent != null && _index >= 0 && _index < _parent._nodes.Count - 1)
					return _parent._nodes[_index + 1];
				return null;
			}
		}

		/// <summary>
		/// The next sibling of the nearest ancestor that has one: where a walk continues after the
		/// last node of this branch.
		/// </summary>
		public TreeNodeAdv BottomNode
		{
			get
			{
				for (TreeNodeAdv node = _parent; node != null; node = node._parent)
				{
					if (node.NextNode != null)
						return node.NextNode;
				}
				return null;
			}
		}

		public TreeNodeAdv NextVisibleNode
		{
			get
			{
				if (_isExpanded && _nodes.Count > 0)
					return _nodes[0];
				for (TreeNodeAdv node = this; node != null; node = node._parent)
				{
					if (node.NextNode != null)
						return node.NextNode;
				}
				return null;
			}
		}

		/// <summary>
		/// True when every ancestor is expanded.
		/// </summary>
		public bool IsVisible
		{
			get
			{
				for (TreeNodeAdv node = _parent; node != null; node = node._parent)
				{
					if (!node._isExpanded)
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Replaces the children by one node for each object of the source, in its order.
		/// </summary>
		internal void SetChildrenSource(IObjectCollection source)
		{
			_nodes.Clear();
			int count = source.GetCount();
			for (int i = 0; i < count; i++)
			{
				TreeNodeAdv node = new TreeNodeAdv(_tree, source.GetObject(i));
				_nodes.Add(node);
				node.IsLeaf = _tree.Model.IsLeaf(_tree.GetTreePath(node));
			}
		}

		public static object GetDragObject(TreeNodeAdv node)
		{
			return node.Tag;
		}

		/// <summary>
		/// Keeps each child's Parent and Index in step with its place in the list.
		/// </summary>
		private class NodeCollection : Collection<TreeNodeAdv>
		{
			private TreeNodeAdv _owner;

			public NodeCollection(TreeNodeAdv owner)
			{
				_owner = owner;
			}

			protected override void InsertItem(int index, TreeNodeAdv item)
			{
				if (item._parent != null)
					item._parent.Nodes.Remove(item);
				item._parent = _owner;
				base.InsertItem(index, item);
				Renumber(index);
			}

			protected override void RemoveItem(int index)
			{
				TreeNodeAdv item = this[index];
				base.RemoveItem(index);
				Detach(item);
				Renumber(index);
			}

			protected override void SetItem(int index, TreeNodeAdv item)
			{
				Detach(this[index]);
				item._parent = _owner;
				base.SetItem(index, item);
				item._index = index;
			}

			protected override void ClearItems()
			{
				foreach (TreeNodeAdv item in this)
					Detach(item);
				base.ClearItems();
			}

			private static void Detach(TreeNodeAdv item)
			{
				item._parent = null;
				item._index = -1;
				item._row = -1;
			}

			private void Renumber(int start)
			{
				for (int i = start; i < Count; i++)
					this[i]._index = i;
			}
		}
	}
}
