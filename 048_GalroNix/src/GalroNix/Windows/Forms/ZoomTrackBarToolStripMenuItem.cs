/*
 * Hosts a ZoomTrackBar in a tool strip item so it can appear in menus and strips, and exposes the
 * track bar's Value and ValueChanged as its own. The preferred size comes from the hosted control,
 * and the availability attribute offers the item on every kind of tool strip in the designer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;


namespace GalroNix.Windows.Forms
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    public class ZoomTrackBarToolStripMenuItem : WToolStripControlHost, IIntValueControl
    {
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ZoomTrackBar ZoomTrackBarControl
        {
            get
            {
                // Casts the base Control with as, which yields the ZoomTrackBar handed to the
                // constructor.
                return Control as ZoomTrackBar;
            }
        }

        public ZoomTrackBarToolStripMenuItem()
            : this(new ZoomTrackBar())
        {
        }

        public ZoomTrackBarToolStripMenuItem(ZoomTrackBar trackBar)
            : base(trackBar)
        {
            ZoomTrackBarControl.ValueChanged += ZoomTrackBarControl_ValueChanged;
        }

        void ZoomTrackBarControl_ValueChanged(object sender, EventArgs e)
        {
        }


        public override Size GetPreferredSize(Size constrainingSize)
        {
            return ZoomTrackBarControl.GetPreferredSize(constrainingSize);
        }

        /// <summary>
        /// Reads and writes pass straight to the track bar; DefaultValue 50 only guides designer
        /// serialization and reset, and does not set the initial value.
        /// </summary>
        [DefaultValue(50)]
        [Bindable(true)]
        public int Value
        {
            get
            {
                return ZoomTrackBarControl.Value;
            }
            set
            {
                ZoomTrackBarControl.Value = value;
            }
        }


        /// <summary>
        /// Handlers are attached directly to the hosted track bar's event, so the sender they
        /// receive is the ZoomTrackBar, not this item.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add
            {
                ZoomTrackBarControl.ValueChanged += value;
            }
            remove
            {
                ZoomTrackBarControl.ValueChanged -= value;
            }
        }


        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
        }
    }
}
