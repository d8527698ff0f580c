/*
 * Builds a fixed-size dialog without a control box. It holds a title label, two equal tab-styled
 * panels stacked vertically, and OK and Cancel buttons marked as dialog buttons, with every
 * caption taken from StringTable.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;
using GalroNix.Windows.Forms;

namespace GalroNix.Forms.Dialogs
{
	public class FolderChoiceDialog : WForm
	{
		public FolderChoiceDialog()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			firstChoicePanel = new TabPanel();
			titleLabel = new StyledLabel();
			secondChoicePanel = new TabPanel();
			okButton = new ActionButton();
			cancelButton = new ActionButton();
			SuspendLayout();
			// 
			// firstChoicePanel
			// 
			firstChoicePanel.Location = new Point(12, 36);
			firstChoicePanel.Name = StringTable.GetString108();
			firstChoicePanel.Size = new Size(438, 84);
			firstChoicePanel.StyleType = TabPanel.TabPanelStyles.System;
			firstChoicePanel.TabColor = SystemColors.ControlText;
			firstChoicePanel.TabFont = new Font(StringTable.GetString109(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			firstChoicePanel.TabIndex = 0;
			firstChoicePanel.TabText = StringTable.GetString110();
			// 
			// titleLabel
			// 
			titleLabel.AutoSize = true;
			titleLabel.BackColor = Color.Transparent;
			titleLabel.Location = new Point(13, 13);
			titleLabel.Name = StringTable.GetString111();
			titleLabel.Size = new Size(437, 12);
			titleLabel.TabIndex = 1;
			titleLabel.Text = StringTable.GetString112();
			// 
			// secondChoicePanel
			// 
			secondChoicePanel.Location = new Point(12, 124);
			secondChoicePanel.Name = StringTable.GetString113();
			secondChoicePanel.Size = new Size(438, 84);
			secondChoicePanel.StyleType = TabPanel.TabPanelStyles.System;
			secondChoicePanel.TabColor = SystemColors.ControlText;
			secondChoicePanel.TabFont = new Font(StringTable.GetString109(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			secondChoicePanel.TabIndex = 1;
			secondChoicePanel.TabText = StringTable.GetString114();
			// 
			// okButton
			// 
			okButton.Location = new Point(285, 216);
			okButton.Name = StringTable.GetString115();
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 2;
			okButton.Text = StringTable.GetString116();
			okButton.SetDialogButton(true);
			// 
			// cancelButton
			// 
			cancelButton.Location = new Point(375, 216);
			cancelButton.Name = StringTable.GetString117();
			cancelButton.Size = new Size(75, 23);
			cancelButton.TabIndex = 3;
			cancelButton.Text = StringTable.GetString118();
			cancelButton.SetDialogButton(true);
			// 
			// FolderChoiceDialog
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(465, 251);
			ControlBox = false;
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			Controls.Add(secondChoicePanel);
			Controls.Add(titleLabel);
			Controls.Add(firstChoicePanel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = StringTable.GetString119();
			this.Text = StringTable.GetString119();
			ResumeLayout(false);
			PerformLayout();
		}

		private IContainer components;
		private TabPanel firstChoicePanel;
		private StyledLabel titleLabel;
		private TabPanel secondChoicePanel;
		private ActionButton okButton;
		private ActionButton cancelButton;
	}
}
