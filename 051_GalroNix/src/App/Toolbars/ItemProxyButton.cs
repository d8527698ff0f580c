/*
 * Wraps a ribbon component as a button item, copying its text, tooltip and image when built and
 * activating that component after each event notification.
 */
using System;
using System.Drawing;
using GalroNix.Windows.Forms;
using GalroNix.Windows;
using System.Windows.Forms;
using GalroNix.Framework;

namespace App.Toolbars
{
	public class ItemProxyButton : ButtonItem
	{
		#region get set

		#endregion

		#region ctor

		public ItemProxyButton(IRibbonComponent e)
		{
			ToolStrip = e;
			Text = e.Text;
			ToolTipDescription = e.ToolTipDescription;
			Image = e.Image;
		}
		#endregion

		protected override void OnEventNotify(EventArgs e)
		{
			base.OnEventNotify(e);

			if (this.ToolStrip != null)
			{
				this.ToolStrip.ActiveItem();
			}
		}
	}

}
