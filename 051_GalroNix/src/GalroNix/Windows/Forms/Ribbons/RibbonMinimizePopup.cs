/*
 * Shows the active tab's contents in a popup while the ribbon is minimized. The popup borrows the
 * tab: it sets the tab's children canvas to itself and lays the tab out in the popup's client
 * area. When the popup closes, it clears the ribbon's active tab, detaches the canvas and
 * refreshes the ribbon layout. A RibbonMouseSensor is recreated whenever ActiveTab changes, and
 * its hit tests decide where a click on empty space goes. SuspendAll and ResumeAll must be called
 * as a pair; while the Transactor is active, painting and this class's Invalidate calls do
 * nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    [ToolboxItem(false)]
    public class RibbonMinimizePopup : RibbonPopup, IRibbonGroupLayoutContainer, IElementCanvas, IRibbonMouseSensorCanvas
    {
        private Transactor updateSuspender = new Transactor();
        internal RibbonMinimizePopup(Ribbon ribbon)
        {
            this.DoubleBuffered = true;
            m_Ribbon = ribbon;
            // Assigns through the setter so that a mouse sensor is created for the ribbon's
            // current tab.
            ActiveTab = ribbon.ActiveTab;
        }

        Ribbon m_Ribbon;
        /// <summary>
        /// Gets the associated ribbon of this popup
        /// </summary>
        public Ribbon Ribbon 
        {
            get { return m_Ribbon; }
        }

        RibbonTab m_ActiveTab = null;
        [DefaultValue(null)]
        public RibbonTab ActiveTab
        {
            get { return m_ActiveTab; }
            set
            {
                if (m_ActiveTab == value)
                {
                    return;
                }

                // The previous tab is detached before the field changes, so it stops drawing into
                // this popup.
                this.ResetCanvas(m_ActiveTab);
                m_ActiveTab = value;

                // One sensor per tab: the old one is disposed before a new one is bound to this
                // popup, the tab's owner ribbon and the tab.
                if (sensor != null)
                {
                    sensor.Dispose();
                    sensor = null;
                }

                if (this.ActiveTab != null)
                {
                    sensor = new RibbonMouseSensor(this, ActiveTab.Owner, ActiveTab);
                }
            }
        }

        void ResetCanvas(RibbonTab tab)
        {
            if (tab == null)
            {
                return;
            }

            // A floating tab keeps its own canvas; only a tab shown inside the ribbon is detached.
            if (!tab.IsFloating)
            {
                tab.SetChildrenCanvas(null);
            }
        }

        /// <summary>
        /// Attaches and lays out the active tab, then repaints; the repaint is skipped while
        /// updates are suspended.
        /// </summary>
        public void ForceUpdate()
        {
            this.PerformTabLayout();
            this.Invalidate();
        }

        RibbonMouseSensor sensor; //// Gets mouse sensor.
        public RibbonMouseSensor Sensor
        {
            get { return sensor; }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (this.Sensor != null)
            {
                // Only a click that hit neither an item nor a group counts as blank; it goes to
                // the hit tab if there is one, otherwise to this popup.
                if (this.Sensor.HittedItem == null && this.Sensor.HittedGroup == null)
                {
                    if (this.Sensor.HittedTab != null)
                    {
                        this.Sensor.HittedTab.OnContentBlankClick(e);
                    }
                    else
                    {
                        this.OnBlankClick(e);
                    }
                }
            }
        }

        /// <summary>
        /// Only a right click does anything: it refreshes the command designer's items for this
        /// ribbon and then shows its context menu at the click point. Without a ribbon or designer,
        /// nothing happens.
        /// </summary>
        protected internal void OnBlankClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (commandDesigner == null)
                {
                    return;
                }

                this.commandDesigner.UpdateItems(this.Ribbon);
                this.commandDesigner.targetContextMenu.Show(this, e.Location);
            }
        }


        protected internal RibbonCommandDesigner commandDesigner
        {
            get
            {
                if (this.Ribbon == null)
                {
                    return null;
                }

                return this.Ribbon.CommandDesigner;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // ActiveTab is dereferenced without a check here, so it must be set whenever layout
            // runs.
            this.ActiveTab.LayoutChildren(ClientRectangle);
        }

        private void PerformTabLayout()
        {
            RibbonTab active = this.ActiveTab;
            // The canvas is attached before layout so that the tab's children measure and
            // invalidate against this popup.
            active.SetChildrenCanvas(this);
            active.LayoutChildren(ClientRectangle);
        }

        protected override void OnDropDownCreated()
        {
            base.OnDropDownCreated();
            this.PerformTabLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Background painting by the base still runs, but the tab content is not drawn while
            // updates are suspended.
            if (this.updateSuspender.IsActive)
            {
                return;
            }

            this.DoPaint(e);
        }

        protected virtual void DoPaint(PaintEventArgs e)
        {
            if (ActiveTab == null)
            {
                return;
            }
            // Exceptions from the renderer or the tab are passed to ExceptionService.Swallow
            // instead of escaping OnPaint.
            try
            {
                ActiveTab.Renderer.OnRenderRibbonMinimizePopupBackground(
                    new RibbonRenderEventArgs(ActiveTab.Owner, e.Graphics, ClientRectangle));

                // The tab paints its minimized contents with size mode None, and this popup is
                // passed as the canvas.
                ActiveTab.PaintMinimize(new RibbonElementPaintEventArgs(ClientRectangle, e.Graphics, RibbonElementSizeMode.None, this));
            }
            catch (Exception exc)
            {
                Framework.Services.ExceptionService.Swallow(exc);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            #region Clean Up

            // Reads the ribbon's ActiveTab rather than this popup's, clears it on the ribbon,
            // detaches its canvas, and only then relayouts the ribbon, before Closed is raised.
            var tab = this.Ribbon.ActiveTab;
            this.Ribbon.ActiveTab = null;
            this.ResetCanvas(tab);
            this.Ribbon.RefreshLayout();
            #endregion

            base.OnClosed(e);
        }

        /// <summary>
        /// The item argument is ignored; any change triggers a full layout of the popup.
        /// </summary>
        public void InvalidateLayout(RibbonElement item)
        {
            this.PerformLayout();
        }

        public Transactor UpdateSuspender
        {
            get { return updateSuspender; }
        }

        /// <summary>
        /// Begin comes first so that invalidations caused by the later steps are already
        /// suppressed. Sensor must not be null here.
        /// </summary>
        public void SuspendAll()
        {
            this.updateSuspender.Begin();

            this.Sensor.Suspend();
            this.SuspendLayout();
            RuntimeUtils.LockWindowUpdate(this);
        }

        /// <summary>
        /// Undoes SuspendAll in reverse order, then runs one layout to apply the changes made while
        /// suspended.
        /// </summary>
        public void ResumeAll()
        {
            RuntimeUtils.UnlockWindowUpdate(this);
            this.ResumeLayout();
            this.Sensor.Resume();
            this.updateSuspender.End();
            this.PerformLayout();
        }

        /// <summary>
        /// The IElementCanvas calls route through the new Invalidate methods, so invalidations
        /// requested by elements also respect the suspension.
        /// </summary>
        void IElementCanvas.Invalidate(Rectangle bounds)
        {
            this.Invalidate(bounds);
        }

        void IElementCanvas.Invalidate()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Hides Control.Invalidate rather than overriding it, so a call made through a Control
        /// reference skips the suspension check.
        /// </summary>
        public new void Invalidate(Rectangle bounds)
        {
            if (this.updateSuspender.IsActive) return;
            base.Invalidate(bounds);
        }

        public new void Invalidate()
        {
            if (this.updateSuspender.IsActive) return;
            base.Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The ribbon can veto the wheel event; when it does, neither the base handler nor
            // AfterMouseWheel runs.
            if (!this.Ribbon.BeforeMouseWheel())
            {
                return;
            }

            base.OnMouseWheel(e);
            this.Ribbon.AfterMouseWheel(e, false);
        }
    }
}
