/*
 * A ribbon button that heads a set of contextual tabs. Its tabs are found by scanning the owner's
 * tabs for those whose ContextualTabGroup is this instance, and each visibility change is pushed
 * to all of them. Clicking or calling Activate selects the group's first visible tab.
 * IsPreviousActive records whether the group was active when it was last hidden, so that showing
 * it again re-activates a tab only if the group had not been left inactive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GalroNix.Drawing;
using System.ComponentModel;
using GalroNix.Windows.Animations;

namespace GalroNix.Windows.Forms.Ribbons
{
	[ToolboxItem(false)]
	public class RibbonContextualTabGroup : RibbonButton
	{
		private Color _glowColor;
		/// <summary>
		/// Null until the group is first auto-activated on showing. After that, it records whether
		/// one of the group's tabs was active when the group was hidden.
		/// </summary>
		private bool? IsPreviousActive;
		private bool m_ActivateOnVisible = true;

		public RibbonContextualTabGroup()
		{
		}

		public Color GlowColor
		{
			get { return _glowColor; }
			set { _glowColor = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IEnumerable<RibbonTab> Tabs
		{
			get
			{
				if (Owner != null)
				{
					foreach (RibbonTab tab in Owner.Tabs)
					{
						if (tab.ContextualTabGroup == this)
							yield return tab;
					}
				}
			}
		}

		protected override void OnVisibleChanged()
		{
			base.OnVisibleChanged();
			if (Owner != null)
			{
				// Captured before the tabs' Visible values are changed below, so it reflects the
				// active state from before this change.
				bool wasActive = IsActive;
				using (Owner.RegionUpdater.Begin())
				{
					foreach (RibbonTab tab in Tabs)
					{
						tab.Visible = Visible;
					}
					if (Visible)
					{
						// IsPreviousActive != false holds for both null and true. On the first
						// showing (null) a tab is activated, but a group that was hidden while
						// inactive (false) stays unactivated.
						if (ActivateOnVisible && IsPreviousActive != false)
						{
							ActivateDefaultTab();
							IsPreviousActive = true;
						}
					}
					else if (IsPreviousActive.HasValue)
					{
						IsPreviousActive = wasActive;
					}
				}
			}
		}

		[DefaultValue(true)]
		public bool ActivateOnVisible
		{
			get { return m_ActivateOnVisible; }
			set
			{
				if (m_ActivateOnVisible == value)
					return;
				m_ActivateOnVisible = value;
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			ActivateDefaultTab();
		}

		public void ActivateDefaultTab()
		{
			if (Owner == null)
				return;
			RibbonTab tab = FirstVisibleTab;
			if (tab != null)
			{
				Owner.ActiveTab = tab;
			}
		}

		public void Activate()
		{
			Visible = true;
			ActivateDefaultTab();
		}

		public bool IsActive
		{
			get
			{
				if (Owner == null)
					return false;
				if (Owner.ActiveTab == null)
					return false;
				return Owner.ActiveTab.ContextualTabGroup == this;
			}
		}

		public RibbonTab FirstVisibleTab
		{
			get
			{
				RibbonTab tab = Tabs.FirstOrDefault(p => p.Visible);
				return tab;
			}
		}

		protected override void OnPaintText(RibbonElementPaintEventArgs e)
		{
			if (SizeMode != RibbonElementSizeMode.Compact)
			{
				StringFormat sf = new StringFormat();
				sf.LineAlignment = StringAlignment.Center;
				sf.Alignment = StringAlignment.Center;
				sf.Trimming = StringTrimming.EllipsisCharacter;
				sf.FormatFlags |= StringFormatFlags.NoWrap;
				RibbonTextEventArgs args = new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, Bounds, Text, sf);
				Renderer.OnRenderRibbonItemText(args);
			}
		}
	}
}
