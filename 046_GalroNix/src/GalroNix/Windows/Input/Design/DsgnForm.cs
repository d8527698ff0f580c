using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// The action designer window: the commands of a command manager on the left, the properties
	/// of the one selected on the right.
	/// </summary>
	internal class DsgnForm : Form
	{
		private readonly ListBox actionList = new ListBox();
		private readonly DsgnPropertyGrid propertyGrid = new DsgnPropertyGrid();

		public DsgnForm(ComponentCommandManager commandManager)
		{
			Text = "Action Designer";
			Width = 640;
			Height = 480;
			actionList.Dock = DockStyle.Left;
			actionList.Width = 220;
			propertyGrid.Dock = DockStyle.Fill;
			foreach (ViewCommand command in commandManager.Actions)
				actionList.Items.Add(command);
			actionList.SelectedIndexChanged += actionList_SelectedIndexChanged;
			Controls.Add(propertyGrid);
			Controls.Add(actionList);
			if (actionList.Items.Count > 0)
				actionList.SelectedIndex = 0;
		}

		private void actionList_SelectedIndexChanged(object sender, EventArgs e)
		{
			propertyGrid.SelectedObject = actionList.SelectedItem;
		}

		public static void ShowActionDesigner(ComponentCommandManager commandManager)
		{
			using (var form = new DsgnForm(commandManager))
				form.ShowDialog();
		}
	}
}
