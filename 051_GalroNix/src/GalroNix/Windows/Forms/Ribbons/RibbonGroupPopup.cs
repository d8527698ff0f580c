/*
 * Shows a ribbon group inside a popup window. The constructor stores the source group, lets the
 * overridable InitPopupGroup choose the group to show, and sizes the popup from that group's
 * preferred size mode. It then saves the group's canvas and points the group at the popup, and
 * OnClosed puts the saved canvas back. Painting draws the popup background, then the group, then
 * the border. The drop-down subclass refreshes and suspends the layout container before the popup
 * is built, and resumes and repaints it after closing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    [ToolboxItem(false)]
    public class RibbonGroupPopupBase : RibbonPopup
    {
        /// <summary>
        /// Set by IgnoreNextClickDeactivation and cleared on the next mouse-up.
        /// </summary>
        private bool _ignoreNext;
        protected RibbonMouseSensor _sensor;
        protected RibbonGroup _group;
        protected RibbonGroup popupGroup;
        private Control originalCanvas;

        internal RibbonGroupPopupBase(RibbonGroup group)
        {
            this.DoubleBuffered = true;
            // Must be assigned before InitPopupGroup, because the drop-down override reads owner,
            // which reads _group.
            this._group = group;
            this.popupGroup = this.InitPopupGroup(group);
            this._sensor = new RibbonMouseSensor(this, group.Owner, this._group.Items);
            // Confines the sensor to the group shown in the popup.
            this._sensor.GroupLimit = this.popupGroup;

            using (Graphics graphics = this.GetGraphics())
            {
                this.popupGroup.SetSizeMode(this.GetSizeMode(this.popupGroup));
                Size requiredSize = this.popupGroup.SwitchToSize(this, graphics, this.GetSizeMode(this.popupGroup));
                // The popup is one pixel wider and three taller than the group's required size, so
                // 120x80 becomes 121x83.
                requiredSize.Width += 1;
                requiredSize.Height += 3;
                this.Size = requiredSize;
            }
            // Saved before SetCanvas replaces it, so OnClosed can restore it.
            this.originalCanvas = popupGroup.CanvasProperty;
            this.popupGroup.SetCanvas(this);
        }

        protected virtual RibbonGroup InitPopupGroup(RibbonGroup group)
        {
            return group;
        }

        protected Graphics GetGraphics()
        {
            return ((Control)_group.Owner).CreateGraphics();
        }

        public RibbonMouseSensor Sensor
        {
            get { return _sensor; }
        }

        public RibbonGroup Group
        {
            get { return popupGroup; }
        }

        /// <summary>
        /// Uses the group's canvas when it implements IRibbonGroupLayoutContainer, and otherwise
        /// the ribbon owner.
        /// </summary>
        protected IRibbonGroupLayoutContainer owner
        {
            get
            {
                if (_group.Canvas is IRibbonGroupLayoutContainer)
                    return _group.Canvas as IRibbonGroupLayoutContainer;
                else
                    return _group.Owner;
            }
        }

        public RibbonElementSizeMode GetSizeMode(RibbonGroup pnl)
        {
            return pnl.PreferredSizeMode;
        }

        public void IgnoreNextClickDeactivation()
        {
            _ignoreNext = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_ignoreNext)
            {
                _ignoreNext = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            this.Group.Renderer.OnRenderGroupPopupBackground(new RibbonCanvasEventArgs(this.Group.Owner, e.Graphics, new Rectangle(Point.Empty, this.ClientSize), this, this.Group));

            // The group is painted at the popup's origin, using only the size of its bounds, so
            // its position on the ribbon is not applied.
            Group.OnPaint(this, new RibbonElementPaintEventArgs(new Rectangle(Point.Empty, this.Group.Bounds.Size), e.Graphics, this.GetSizeMode(this.Group)));

            this.Group.Renderer.OnRenderGroupPopupBorder(new RibbonCanvasEventArgs(this.Group.Owner, e.Graphics, new Rectangle(Point.Empty, this.ClientSize), this, this.Group));
        }

        protected override void OnClosed(System.EventArgs e)
        {
            popupGroup.SetCanvas(originalCanvas);
            base.OnClosed(e);
        }
    }

    [ToolboxItem(false)]
    public class RibbonGroupDropDownPopup : RibbonGroupPopupBase
    {
        public RibbonGroupDropDownPopup(RibbonGroup group)
            : base(group)
        {

        }

        protected override RibbonGroup InitPopupGroup(RibbonGroup group)
        {
            // Runs inside the base constructor before SetCanvas, so owner still resolves from the
            // group's original canvas.
            this.owner.Refresh();
            this.owner.SuspendAll();
            return base.InitPopupGroup(group);
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // Calling base first restores the original canvas, so ResumeAll and Canvas.Refresh act
            // on the ribbon-side container rather than the popup.
            base.OnClosed(e);
            this.owner.ResumeAll();
            _group.NotifyOwnerRegionsChanged();
            _group.Canvas.Refresh();
        }
    }
}
