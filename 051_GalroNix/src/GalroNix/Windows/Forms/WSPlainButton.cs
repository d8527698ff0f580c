/*
 * A PlainButton that joins RibbonLayoutManager's styleable set once its window handle exists,
 * unless Styleable was turned off before then. On request it also paints the shared metro content
 * background behind itself.
 */
using System;
using System.ComponentModel;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WSPlainButton : PlainButton
    {
        public WSPlainButton()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Styleable is checked only here, so changing it after the handle exists neither
            // registers nor unregisters the button; a recreated handle calls AddStyleable again.
            if (Styleable)
            {
                RibbonLayoutManager.AddStyleable(this);
            }
        }
        private bool m_BackgroundStyleable = false;
        private bool m_Styleable = true;

        [DefaultValue(true)]
        public bool Styleable
        {
            get { return m_Styleable; }
            set
            {
                if (m_Styleable == value) return;
                m_Styleable = value;
            }
        }

        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool BackgroundStyleable
        {
            get { return m_BackgroundStyleable; }
            set
            {
                if (m_BackgroundStyleable == value) return;
                m_BackgroundStyleable = value;
                // Invalidate makes the new setting show without waiting for another repaint.
                this.Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            // The metro background is painted after, and so on top of, the base background across
            // the whole client rectangle.
            if (BackgroundStyleable)
            {
                WSContentPanel.PaintMetroBackground(pevent.Graphics, this.ClientRectangle, true, true);
            }
        }
    }
}
