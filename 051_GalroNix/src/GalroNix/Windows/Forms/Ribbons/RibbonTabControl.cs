/*
 * Control that hosts one ribbon tab's content outside the ribbon. The constructor makes this
 * control the canvas of the tab and its children and lays them out in its client area; painting
 * and mouse hits then run through it. UnFloat hands the tab back to its earlier canvas and closes
 * the hosting form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Services;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms.Ribbons {

	[System.ComponentModel.ToolboxItem(false)]
	public class RibbonTabControl: RibbonGroupLayoutContainerBase {

		private Ribbon m_Ribbon;
		private RibbonTab m_ActiveTab;

		private RibbonMouseSensor sensor;
		private Control originalCanvas;
		private int index;

		public RibbonTabControl(RibbonTab tab) {
			DoubleBuffered = true;
			index = tab.OwnerCollection.IndexOf(tab);
			m_Ribbon = tab.Owner;
			ActiveTab = tab;
			ActiveTab.SetActive(true);
			Size = tab.TabContentBounds.Size;
			tab.NotifyOwnerRegionsChanged();
			// The earlier canvas is saved before SetCanvas replaces it, because UnFloat restores
			// it.
			originalCanvas = tab.CanvasProperty;
			tab.SetCanvas(this);
			tab.SetChildrenCanvas(this);
			tab.SetTabContentBounds(ClientRectangle);
			tab.LayoutChildren(ClientRectangle);
		}

		protected override void DoPaint(PaintEventArgs e) {
			if(null == ActiveTab) {
				return;
			}
			// Rendering exceptions are swallowed so that a failed paint does not propagate out of
			// OnPaint.
			try{
			ActiveTab.Renderer.OnRenderRibbonMinimizePopupBackground(new RibbonRenderEventArgs(ActiveTab.Owner, e.Graphics, ClientRectangle));
			Ribbon.Renderer.OnRenderRibbonTabContentBackground(new RibbonTabRenderEventArgs(
				Ribbon, e.Graphics, e.ClipRectangle, ActiveTab));
				ActiveTab.PaintContent(new RibbonElementPaintEventArgs(ClientRectangle, e.Graphics, RibbonElementSizeMode.None,this),true);
			}catch(Exception ex) {
				ExceptionService.Swallow(ex);
			}
		}

		protected override void OnLayout(LayoutEventArgs levent) {
			base.OnLayout(levent);
			// Assumes ActiveTab is non-null, as it stays unless the setter is given null.
			ActiveTab.SetTabContentBounds(ClientRectangle);
			ActiveTab.LayoutChildren(ClientRectangle);
			Invalidate();
		}

		public override Size GetPreferredSize(Size proposedSize) {
			return ActiveTab.ContentPreferredSize;
		}

		public Ribbon Ribbon {
			get {
				return m_Ribbon;
			}
		}

		[System.ComponentModel.DefaultValue(null)]
		public RibbonTab ActiveTab {
			get {
				return m_ActiveTab;
			}
			set {
				if(m_ActiveTab == value) {
					return;
				}
				m_ActiveTab = value;
				// Each tab change disposes the old mouse sensor and builds a new one bound to the
				// new tab, or none for null.
				if(null != sensor) {
					sensor.Dispose();
					sensor = null;
				}
				if(null != ActiveTab) {
					sensor = new RibbonMouseSensor(this, ActiveTab.Owner, ActiveTab);
				}
			}
		}

		protected override void OnMouseClick(MouseEventArgs e) {
			base.OnMouseClick(e);
			// A click that hits neither a group nor an item counts as a click on a blank area.
			if(sensor != null && sensor.HittedGroup == null && sensor.HittedItem == null) {
				ActiveTab.OnContentBlankClick(e);
			}
		}

		public override RibbonMouseSensor Sensor {
			get {
				return sensor;
			}
		}

		public void UnFloat() {
			// The canvas is restored and the tab reactivated on the ribbon before the hosting form
			// closes; FindForm must return a form here.
			ActiveTab.SetCanvas(originalCanvas);
			Ribbon.ActiveTab = ActiveTab;
			FindForm().Close();
			ActiveTab.NotifyOwnerRegionsChanged();
		}

	}
}
