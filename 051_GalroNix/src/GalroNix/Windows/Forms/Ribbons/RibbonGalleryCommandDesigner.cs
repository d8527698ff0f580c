/*
 * Builds a ribbon context menu that controls a RibbonGallery. UpdateItems binds the gallery,
 * copies its text, auto-collapse and filter state into the fixed items, then adds one button per
 * group name after the "All" button. The click handlers call back into the gallery to expand,
 * collapse, toggle auto-collapse or set the filter, so UpdateItems must run before any click.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
	using System;
	using System.Windows.Forms;

	using GalroNix.Windows.Forms.Ribbons.Properties;

	public partial class RibbonGalleryCommandDesigner : UserControl
	{
		public RibbonGalleryCommandDesigner()
		{
			InitializeComponent();


		}

		public Ribbon ribbon
		{
			get { return this.target.Owner; }
		}

		public RibbonContextMenuComponent TargetContextMenu
		{
			get { return groupContextMenu; }
		}

		public RibbonGallery target;


		public void UpdateItems(RibbonGallery target)
		{
			this.target = target;

			ribbonSeparatorGallery.Text = target.Text;
			groupContextMenu.Ribbon = ribbon;

			ribbonButtonAutoCollapse.Checked = target.AutoCollapse;

			if (String.IsNullOrEmpty(target.Filter) == true)
			{
				ribbonButtonAll.Checked = true;
			}

			groupContextMenu.Items.RemoveFrom(ribbonButtonAll, false);

			
			foreach(string groupName in target.Groups)
			{
				RibbonButton button;


				button = new RibbonButton();
				button.Text = groupName;
				// Tag holds the group name that SetFilter reads and assigns to target.Filter.
				button.Tag = groupName;
				button.Click += new EventHandler(buttonGroup_Click);

				button.ToolTipDescription = string.Format(Resources.ShowGroupFormat, groupName);

				if (groupName == target.Filter)
				{
					button.Checked = true;
				}
				

				groupContextMenu.Items.Add(button);
			}
		}

		void buttonGroup_Click(object sender, EventArgs e)
		{
			SetFilter(sender as RibbonButton);
		}

		void ribbonButtonExpandAll_Click(object sender, EventArgs e)
		{
			target.ExpandAll();
		}

		void ribbonButtonCollapseAll_Click(object sender, EventArgs e)
		{
			target.CollapseAll();
		}

		void ribbonButtonAutoCollapse_Click(object sender, EventArgs e)
		{
			this.target.AutoCollapse = ribbonButtonAutoCollapse.Checked;
		}

		void ribbonButtonAll_Click(object sender, EventArgs e)
		{
			SetFilter(sender as RibbonButton);
		}

		void SetFilter(RibbonButton filterItem)
		{
			filterItem.Checked = true;
			string filter = filterItem.Tag as string;

			// Unchecks every item from the All button to the end except the clicked one, so only
			// one filter stays checked; clicking group B among All, A, B and C leaves just B
			// checked.
			for (int i = groupContextMenu.Items.IndexOf(ribbonButtonAll); i < groupContextMenu.Items.Count; i++)
			{
				RibbonItem item = groupContextMenu.Items[i];

				if (item != filterItem)
				{
					item.Checked = false;
				}
			}

			this.target.Filter = filter;
		}
	}
}
