/*
 * Extends MenuStrip with an optional MenuStripVisibleTrigger, created the first time
 * VisibleOnActivate is set true and afterward only enabled or disabled. A ClickThrough flag lets
 * WToolStrip handle each window message after the base handling. PaintOn exposes the protected
 * OnPaint to outside callers.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class WMenuStrip : MenuStrip
	{
		#region VisibleOnActivate

		private bool m_VisibleOnActivate;
		[System.ComponentModel.DefaultValue(false)]
		public bool VisibleOnActivate
		{
			get { return m_VisibleOnActivate; }
			set
			{
				if (m_VisibleOnActivate == value)
					return;

				m_VisibleOnActivate = value;
				if (value)
				{
					if (visibleTrigger == null)
					{
						visibleTrigger = new MenuStripVisibleTrigger(this);
					}

					visibleTrigger.IsEnabled = true;
				}
				else
				{
					if (visibleTrigger != null)
						visibleTrigger.IsEnabled = false;
				}
			}
		}

		MenuStripVisibleTrigger visibleTrigger;

		private bool clickThrough;
		public bool ClickThrough
		{
			get { return clickThrough; }
			set
			{
				clickThrough = value;
			}
		}

		#endregion

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (clickThrough)
				WToolStrip.ClickThroughWndProc(ref m);            
		}

		public virtual void PaintOn(System.Windows.Forms.PaintEventArgs e)
		{
			OnPaint(e);            
		}
	}

	
}
