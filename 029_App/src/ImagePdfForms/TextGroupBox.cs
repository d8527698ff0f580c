using System;
using System.Windows.Forms;

namespace ImagePdfForms
{
	/// <summary>
	/// A group box whose caption is a check box: the group's fields are used, and editable, only while it
	/// is checked.
	/// </summary>
	public class TextGroupBox : GroupBox
	{
		public readonly CheckBox CheckBox = new CheckBox();

		public TextGroupBox()
		{
			CheckBox.AutoSize = true;
			CheckBox.Location = new System.Drawing.Point(8, 0);
			CheckBox.CheckedChanged += (sender, e) => UpdateFields();
			Controls.Add(CheckBox);
		}

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				CheckBox.Text = value;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			UpdateFields();
		}

		void UpdateFields()
		{
			foreach (Control control in Controls)
			{
				if (control != CheckBox)
					control.Enabled = CheckBox.Checked;
			}
		}
	}
}
