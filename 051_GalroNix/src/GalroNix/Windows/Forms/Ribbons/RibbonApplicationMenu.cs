/*
 * Defines the ribbon's application menu button, which owns a RibbonApplicationMenuDropDown created
 * with it. DoLayout takes its bounds from the current layout and adjusts them for the owner's
 * touch mode, hidden tab or caption bars, and mini caption mode. MeasureSize then reports the size
 * that results. A click toggles the drop-down: ShowDropDown raises DropDownShowing before
 * computing a screen location and opening the menu. Setting Style re-runs the layout and overrides
 * the inherited CurrentStyle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Drawing = System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    [DesignTimeVisible(false)]
    public class RibbonApplicationMenu : RibbonItem
    {
        /// <summary>
        /// Created in both constructors and exposed read-only through DropDown, so it is never null
        /// after construction.
        /// </summary>
        private RibbonApplicationMenuDropDown m_DropDown;


        /// <summary>
        /// Needs an owner, because DoLayout reads the owner's bar visibility and touch-mode
        /// settings.
        /// </summary>
        public RibbonApplicationMenu(Ribbon owner)
        {
            this.SetOwner(owner);
            this.Visible = true;
            m_DropDown = new RibbonApplicationMenuDropDown(this);

            m_DropDown.Name = "RibbonApplicationMenuDropDown";
            this.DoLayout();
        }

        /// <summary>
        /// Sets no owner and runs no layout, so bounds stay unset until DoLayout is called.
        /// </summary>
        public RibbonApplicationMenu()
        {
            m_DropDown = new RibbonApplicationMenuDropDown(this);
        }

        /// <summary>
        /// Draws nothing while there is no owner, because the renderer is reached through the
        /// owning ribbon.
        /// </summary>
        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            if (this.Owner != null)
            {
                this.Renderer.OnRenderRibbonApplicationMenu(this, e);
            }
        }

        /// <summary>
        /// Does not measure content; it returns the size that DoLayout last set.
        /// </summary>
        public override Size MeasureSize(object sender,
            RibbonElementMeasureSizeEventArgs e)
        {
            return this.Size;
        }

        /// <summary>
        /// Starts from the layout's ApplicationMenuBounds and applies owner-specific changes only
        /// when an owner exists.
        /// </summary>
        public void DoLayout()
        {
            Rectangle bounds = this.CurrentLayout.ApplicationMenuBounds;
            if (Owner != null)
            {
                bounds.Height += Owner.TouchModeExtraHeight;
                if (!Owner.TabBarVisible)
                {
                    this.Visible = false;
                }
                if (!this.Owner.CaptionBarVisible)
                {
                    // With the caption bar hidden, the button moves up by the caption bar's height
                    // to take its place.
                    bounds.Y -= Owner.CaptionBarSize;
                }
                if (this.Owner.IsMiniCaptionMode && this.Owner.IconButtonVisible)
                {
                    // In mini caption mode with the icon button shown, the button moves right by
                    // 24 pixels.
                    bounds.X += 24;
                }
            }
            base.SetBounds(bounds);
        }

        public void ShowDropDown()
        {
            // An empty menu opens only while a design service is active, so it stays reachable at
            // design time.
            if (!this.DropDown.HasVisibleElements && RibbonDesignService.Current == null)
            {
                return;
            }
            this.Pressed = true;
            RaiseDropDownShowing();
            Point p = this.CurrentLayout.GetApplicationMenuDropDownLocation(this);
            // In touch mode the menu opens at the button's bottom edge instead of the layout's
            // position.
            if (this.IsTouchMode)
            {
                p.Y = this.Bottom;
            }
            // The location is in the owner's client coordinates and must be converted before Show.
            p = this.Owner.PointToScreen(p);
            this.DropDown.Show(p);
        }

        public event EventHandler DropDownShowing;

        protected void RaiseDropDownShowing()
        {
            OnDropDownShowing(EventArgs.Empty);
        }

        protected virtual void OnDropDownShowing(EventArgs e)
        {
            if (DropDownShowing != null)
                DropDownShowing(this, e);
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonApplicationMenuDropDown DropDown
        {
            get
            {
                return m_DropDown;
            }
        }

        /// <summary>
        /// Closes an open menu or opens a closed one, then lets the base class raise Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (this.DropDown.IsOpened)
            {
                this.DropDown.Close();
            }
            else
            {
                this.ShowDropDown();
            }
            base.OnClick(e);
        }

        private RibbonStyle? m_Style = null;
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue((string)null)]
        public RibbonStyle? Style
        {
            get
            {
                return m_Style;
            }
            set
            {
                // Setting an equal value skips the relayout.
                if (m_Style == value)
                {
                    return;
                }
                m_Style = value;
                DoLayout();
            }
        }
        public override RibbonStyle CurrentStyle
        {
            get
            {
                // A null Style falls back to the inherited style.
                if (this.Style != null)
                {
                    return (RibbonStyle)this.Style;
                }
                return base.CurrentStyle;
            }
        }
        public override string VisualText
        {
            get
            {
                string str = base.VisualText;
                // A null or empty text falls back to the File resource string before the layout
                // formats it.
                if (string.IsNullOrEmpty(str))
                {
                    str = Properties.Resources.File;
                }
                return this.CurrentLayout.GetApplicationMenuText(str);
            }
        }

        public RibbonExitMenuItem AddExitMenuItem()
        {
            // Adds a separator only when the menu already has items, so an exit item never follows
            // a leading separator.
            return this.AddExitMenuItem(this.DropDown.MenuItems.Count > 0);
        }

        public RibbonExitMenuItem AddExitMenuItem(bool addSeperator)
        {
            if (addSeperator)
            {
                this.DropDown.MenuItems.Add(new RibbonSeparator());
            }
            RibbonExitMenuItem item = new RibbonExitMenuItem();
            this.DropDown.MenuItems.Add(item);
            return item;
        }
    }
}
