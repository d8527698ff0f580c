using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A node control whose value can be edited in place: F2, or a click on the already selected
	/// node, opens an editor over the cell; Enter or leaving the editor writes the value back,
	/// Escape drops it.
	/// </summary>
	public abstract class EditableControl : BindableControl
	{
		private bool _editEnabled = true;
		private Control _editor;
		private TreeNodeAdv _editNode;
		private TreeNodeAdv _clickedSelectedNode;
		private bool _applying;

		public event EventHandler<EditorCreatingEventArgs> EditorCreating;

		[DefaultValue(true)]
		public bool EditEnabled
		{
			get { return _editEnabled; }
			set { _editEnabled = value; }
		}

		/// <summary>
		/// Editing needs a writable binding as well as EditEnabled, in a tree that is not read-only.
		/// </summary>
		protected bool CanEdit(TreeNodeAdv node)
		{
			return _editEnabled && (Parent == null || !Parent.ReadOnly) && node != null && node.Tag != null && BindingInfo.CanSetData;
		}

		protected abstract Control CreateEditor(TreeNodeAdv node);

		/// <summary>
		/// Writes the editor's value to the node's object.
		/// </summary>
		protected abstract void DoApplyChanges(TreeNodeAdv node, Control editor);

		public void BeginEdit()
		{
			if (Parent == null)
				return;
			TreeNodeAdv node = Parent.FocusedNode;
			if (!CanEdit(node))
				return;
			Control editor = CreateEditor(node);
			var args = new EditorCreatingEventArgs(editor, node);
			if (EditorCreating != null)
				EditorCreating(this, args);
			Parent.RaiseColumnEditorShowing(this, args);
			_editNode = node;
			Parent.ShowEditor(editor, this);
		}

		internal void OnEditorShown(Control editor)
		{
			_editor = editor;
			editor.KeyDown += OnEditorKeyDown;
			editor.LostFocus += OnEditorLostFocus;
		}

		internal void HideEditor(Control editor)
		{
			editor.KeyDown -= OnEditorKeyDown;
			editor.LostFocus -= OnEditorLostFocus;
			_editor = null;
			_editNode = null;
			editor.Parent = null;
			editor.Dispose();
		}

		public void ApplyChanges()
		{
			if (_editor == null || _editNode == null || _applying)
				return;
			_applying = true;
			try
			{
				DoApplyChanges(_editNode, _editor);
			}
			finally
			{
				_applying = false;
			}
		}

		internal void SetEditorBounds(EditorContext context)
		{
			Rectangle bounds = context.Bounds;
			Control editor = context.GetEditor();
			int height = Math.Max(bounds.Height, editor.PreferredSize.Height);
			editor.SetBounds(bounds.X, bounds.Y + (bounds.Height - height) / 2, Math.Max(bounds.Width, 20), height);
		}

		private void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = e.SuppressKeyPress = true;
				EndEdit(true);
			}
			else if (e.KeyCode == Keys.Escape)
			{
				e.Handled = e.SuppressKeyPress = true;
				EndEdit(false);
			}
		}

		private void OnEditorLostFocus(object sender, EventArgs e)
		{
			if (_editor != null && !_editor.ContainsFocus)
				EndEdit(true);
		}

		private void EndEdit(bool apply)
		{
			TreeViewAdv tree = Parent;
			if (apply)
				ApplyChanges();
			if (tree == null)
				return;
			tree.HideEditor();
			tree.Focus();
		}

		public override void KeyDown(KeyEventArgs args)
		{
			if (args.KeyCode == Keys.F2 && args.Modifiers == Keys.None && Parent != null && CanEdit(Parent.FocusedNode))
			{
				args.Handled = true;
				BeginEdit();
			}
		}

		public override void MouseDown(RowChangeEventArgs args)
		{
			TreeNodeAdv node = args.GetNode();
			_clickedSelectedNode = null;
			if (args.Button == MouseButtons.Left && args.GetModifierKeys() == Keys.None && node.IsSelected && Parent.SelectedNodesView.Count == 1)
				_clickedSelectedNode = node;
		}

		public override void MouseUp(RowChangeEventArgs args)
		{
			if (_clickedSelectedNode != null && _clickedSelectedNode == args.GetNode() && Parent.FocusedNode == args.GetNode() && CanEdit(args.GetNode()))
			{
				_clickedSelectedNode = null;
				args.SetHandled(true);
				BeginEdit();
			}
		}

		public override void MouseDoubleClick(RowChangeEventArgs args)
		{
			_clickedSelectedNode = null;
		}
	}
}
