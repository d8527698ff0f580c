using System;
using System.Collections;
using System.Collections.Generic;
using GalroNix.Data;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Shows another model's children in the order of Comparer; without a comparer they keep the
	/// inner model's order. Inner changes reach the tree as structure changes, since their indices
	/// no longer match the sorted order.
	/// </summary>
	public class SortedTreeModel : ITreeModel
	{
		private ITreeModel _innerModel;
		private IComparer _comparer;

		public SortedTreeModel(ITreeModel innerModel)
		{
			_innerModel = innerModel;
			_innerModel.NodesChanged += OnInnerNodesChanged;
			_innerModel.NodesInserted += OnInnerStructureChanged;
			_innerModel.NodesRemoved += OnInnerStructureChanged;
			_innerModel.StructureChanged += OnInnerStructureChanged;
		}

		public ITreeModel GetInnerModel()
		{
			return _innerModel;
		}

		/// <summary>
		/// Setting a comparer sorts the whole tree again.
		/// </summary>
		public IComparer Comparer
		{
			get { return _comparer; }
			set
			{
				_comparer = value;
				OnStructureChanged(new TreePathEventArgs(TreePath.Empty));
			}
		}

		public IEnumerable GetChildren(TreePath treePath)
		{
			IEnumerable children = _innerModel.GetChildren(treePath);
			if (children == null || _comparer == null)
				return children;
			List<object> list = new List<object>();
			foreach (object child in children)
				list.Add(child);
			// A stable sort, so equal items keep the inner model's order.
			object[] sorted = new object[list.Count];
			int[] order = new int[list.Count];
			for (int i = 0; i < order.Length; i++)
				order[i] = i;
			Array.Sort(order, (a, b) =>
			{
				int result = _comparer.Compare(list[a], list[b]);
				return result != 0 ? result : a - b;
			});
			for (int i = 0; i < order.Length; i++)
				sorted[i] = list[order[i]];
			return sorted;
		}

		public bool IsLeaf(TreePath treePath)
		{
			return _innerModel.IsLeaf(treePath);
		}

		public event EventHandler<TreeModelEventArgs> NodesChanged;

		/// <summary>
		/// Never raised: inner inserts and removals come as structure changes.
		/// </summary>
		public event EventHandler<TreeModelEventArgs> NodesInserted
		{
			add { }
			remove { }
		}

		public event EventHandler<TreeModelEventArgs> NodesRemoved
		{
			add { }
			remove { }
		}

		public event EventHandler<TreePathEventArgs> StructureChanged;

		private void OnInnerNodesChanged(object sender, TreeModelEventArgs e)
		{
			// Changed values may move a node, so with a comparer the parent is sorted again.
			if (_comparer == null)
			{
				if (NodesChanged != null)
					NodesChanged(this, e);
				return;
			}
			OnStructureChanged(new TreePathEventArgs(e.Path));
		}

		private void OnInnerStructureChanged(object sender, TreePathEventArgs e)
		{
			OnStructureChanged(new TreePathEventArgs(e.Path));
		}

		private void OnStructureChanged(TreePathEventArgs args)
		{
			if (StructureChanged != null)
				StructureChanged(this, args);
		}
	}
}
