/*
 * Right-aligned text drop-down button that lists zoom levels and passes the chosen level to an
 * IIntValueControl. The menu is built once, on the first drop-down outside design mode. Its items
 * come from ZoomCandidates or, when that is null, from values generated for ValueControl. Each
 * item stores its level in Tag, and clicking the item sets ValueControl.Value. While
 * AutoUpdateText is true, the control's ValueChanged event then refreshes the button text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    public class WToolStripZoomButton : WToolStripDropDownButton
    {
        public WToolStripZoomButton()
            : base()
        {
            DisplayStyle = ToolStripItemDisplayStyle.Text;
            Alignment = ToolStripItemAlignment.Right;
        }

        private int[] m_ZoomCandidates;
        [DefaultValue(null)]
        public int[] ZoomCandidates
        {
            get
            {
                return m_ZoomCandidates;
            }
            set
            {
                if (m_ZoomCandidates == value)
                {
                    return;
                }
                m_ZoomCandidates = value;
            }
        }

        protected override void OnAvailableChanged(EventArgs e)
        {
            base.OnAvailableChanged(e);
        }

        protected override void OnDropDownShow(EventArgs e)
        {
            base.OnDropDownShow(e);
            if (!DesignMode)
                InitZoom();
        }


        /// <summary>
        /// Set before the candidates are read, so the items are built at most once. Changing
        /// ZoomCandidates or ValueControl after the first drop-down does not rebuild them, and a
        /// null from the generator leaves the menu empty for good.
        /// </summary>
        private bool zoomInit = false;
        private void InitZoom()
        {
            if (zoomInit)
            {
                return;
            }
            zoomInit = true;

            var candidates = this.ZoomCandidates;
            if (candidates == null)
            {
                candidates = GenerateZoomCandidates();
                if (candidates == null)
                    return;
            }

            foreach (int candidate in candidates)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = ZoomValueConverter.FormatZoomValue(candidate);
                // item_Click casts this boxed int back, so Tag must stay an int.
                item.Tag = candidate;
                DropDownItems.Add(item);
                item.Click += new EventHandler(item_Click);
            }
        }

        private int[] GenerateZoomCandidates()
        {
            return ZoomValueConverter.GenerateZoomCandidates(this.ValueControl);
        }

        private void item_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            // With no ValueControl, a click does nothing.
            if (ValueControl != null)
            {
                ValueControl.Value = (int)item.Tag;
            }
        }

        private IIntValueControl m_ValueControl;
        [DefaultValue(null)]
        public IIntValueControl ValueControl
        {
            get
            {
                return m_ValueControl;
            }
            set
            {
                if (m_ValueControl == value)
                {
                    return;
                }
                m_ValueControl = value;

                if (ValueControl != null)
                {
                    // Subscribes to the new control and shows its value at once. Assigning null
                    // subscribes nothing and leaves the current text.
                    ValueControl.ValueChanged += new EventHandler(ValueControl_ValueChanged);
                    UpdateText();
                }
            }
        }

        void ValueControl_ValueChanged(object sender, EventArgs e)
        {
            UpdateText();
        }

        /// <summary>
        /// Reached only with a ValueControl set: the setter checks for null, and the handler is
        /// attached only to a non-null control.
        /// </summary>
        private void UpdateText()
        {
            if (AutoUpdateText)
            {
                this.Text = ZoomValueConverter.FormatZoomValue(this.ValueControl.Value);
            }
        }

        private bool m_AutoUpdateText = true;
        [DefaultValue(true)]
        public bool AutoUpdateText
        {
            get
            {
                return m_AutoUpdateText;
            }
            set
            {
                if (m_AutoUpdateText == value)
                {
                    return;
                }
                // Turning this back on does not refresh the text; the text changes at the next
                // ValueChanged.
                m_AutoUpdateText = value;
            }
        }
    }
}
