/*
 * Wraps a ButtonModel as an ElementControl, copying its text and images, and reports content
 * changes back to the model as clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using fc;
using k;

namespace App.Controls
{
	public class ButtonBridge : ElementControl
	{
		public ButtonBridge(ButtonModel owner) : base()
		{
			this.Model = owner;
			this.Text = owner.Text;
			this.HoverImage = owner.HoverImage;
			this.Image = owner.Image;
		}

		protected override void OnContentChanged(EventArgs e)
		{
			base.OnContentChanged(e);
			// No click is raised while Model is null.
			if (this.Model != null)
			{
				this.Model.RaiseClickEvent();
			}
		}
	}
}
