using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A text cell, edited in a text box.
	/// </summary>
	public class NodeTextBox : FormattedTextControl
	{
		protected override Control CreateEditor(TreeNodeAdv node)
		{
			TextBox textBox = new TextBox();
			textBox.Font = Parent.Font;
			textBox.Text = GetLabel(node, true);
			textBox.SelectAll();
			return textBox;
		}

		protected override void DoApplyChanges(TreeNodeAdv node, Control editor)
		{
			SetValue(node, ((TextBox)editor).Text);
		}
	}
}
