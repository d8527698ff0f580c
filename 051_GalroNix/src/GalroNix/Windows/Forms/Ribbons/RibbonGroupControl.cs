/*
 * Hosts a ribbon group on a control of its own, drawn with the renderer's group popup background
 * and border. The constructor records the group's original canvas, measures the group in its size
 * mode and then makes itself the group's canvas. OnLayout fits the group to the client area,
 * DoPaint draws it, and Unfloat hands the group back to its original canvas and closes the host
 * form. The mouse sensor is limited to this group, so only its items respond.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Forms.Ribbons.Design;
using System.Drawing;
using GalroNix.Windows.Forms.Design;
using GalroNix.Windows;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonGroupControl : RibbonGroupLayoutContainerBase
    {
        private RibbonElementSizeMode m_SizeMode;
        protected RibbonMouseSensor _sensor;

        RibbonTab tab;
        int index;
        Control originalCanvas;

        public RibbonGroup Group;

        public RibbonGroupControl(RibbonGroup group)
        {
            // Captured before SetCanvas(this) below replaces it; Unfloat needs it to put the group
            // back.
            this.originalCanvas = group.CanvasProperty;
            this.tab = group.OwnerTab;
            this.index = group.OwnerTab.Groups.IndexOf(group);
            group.NotifyOwnerRegionsChanged();
            DoubleBuffered = true;

            Group = group;
            _sensor = new RibbonMouseSensor(this, group.Owner, group.Items);
            _sensor.GroupLimit = Group;

            // Size
            using (Graphics g = GetGraphics())
            {
                RibbonElementSizeMode sMode = this.SizeMode;
                if (sMode == RibbonElementSizeMode.None)
                    sMode = Group.PreferredSizeMode;

                // Measure and size
                Group.SetSizeMode(sMode);
                // The control takes the size the group measures for the chosen mode.
                Size ensuredControlSize = Group.SwitchToSize(this, g, sMode);
                base.Size = ensuredControlSize;
            }
            Group.SetCanvas(this);
        }

        protected override void DoPaint(PaintEventArgs e)
        {
            // The background is drawn first, then the group at the origin with its own size, then
            // the border last so it lies over the content.
            Group.Renderer.OnRenderGroupPopupBackground(new RibbonCanvasEventArgs(Group.Owner, e.Graphics, new Rectangle(Point.Empty, ClientSize), this, Group));

            Group.OnPaint(this, new RibbonElementPaintEventArgs(
               new Rectangle(Point.Empty, Group.Bounds.Size),
               e.Graphics,
               Group.SizeMode));

            Group.Renderer.OnRenderGroupPopupBorder(new RibbonCanvasEventArgs(Group.Owner, e.Graphics, new Rectangle(Point.Empty, ClientSize), this, Group));
        }

        [DefaultValue(RibbonElementSizeMode.None)]
        public RibbonElementSizeMode SizeMode
        {
            get { return m_SizeMode; }
            set
            {
                if (m_SizeMode == value) return;
                m_SizeMode = value;
                // A new mode re-runs OnLayout, which measures again and repaints; assigning the
                // same value does nothing.
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            using (Graphics g = CreateGraphics())
            {
                RibbonElementSizeMode sMode = SizeMode;
                if (SizeMode == RibbonElementSizeMode.None)
                {
                    sMode = Group.PreferredSizeMode;

                    // Keep downgrading until fits width
                    while (true)
                    {
                        Size s = Group.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, sMode));
                        if (s.Width <= ClientSize.Width) break;
                        RibbonElementSizeMode tmpsMode = ElementUtils.Downgrade(sMode);
                        if (tmpsMode == sMode) break;
                        sMode = tmpsMode;
                    }
                }

                Group.SetSizeMode(sMode);
                Group.SetBounds(ClientRectangle);

                Group.LayoutChildren(g, Group.SizeMode);
            }

            Invalidate();
        }

        private Graphics GetGraphics()
        {
            return this.CreateGraphics();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return Group.GetPreferredSize();
        }

        public override RibbonMouseSensor Sensor
        {
            get
            {
                return _sensor;
            }
        }

        public void Unfloat()
        {
            this.Group.SetCanvas(originalCanvas);

            this.Group.SetSelected(false);
            this.Group.SetPressed(false);
            this.Group.NotifyOwnerRegionsChanged();

            this.FindForm().Close();
        }
    }
}
