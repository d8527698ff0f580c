/*
 * Keeps a container's child controls positioned as one block whenever the container is laid out.
 * On the first pass that runs, it records every child's location, the combined bounds of all
 * children and the container's client rectangle. Each later pass works out where that block should
 * now sit, either aligned inside the client area or anchored to its edges, and moves every child
 * by the same offset from its recorded position. A pass runs when ContainerControl is assigned, on
 * every Layout event of that control, and when Anchor, ContentAlignment or Orientation change. A
 * pass is skipped while the manager is disabled, between BeginInit and EndInit, or while its own
 * child moves are in progress.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Drawing;
using GalroNix.Framework.ComponentModel;
using System.ComponentModel.Design;

namespace GalroNix.Windows.Forms
{
    public class LayoutManager : Component,ISupportInitialize
    {
        private Control m_ContainerControl;
        public LayoutManager()
        {

        }

        /// <summary>
        /// Assigning null through the property detaches the Layout handler before the base disposal
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.ContainerControl = null;
            base.Dispose(disposing);
        }

        [DefaultValue(null)]
        public Control ContainerControl
        {
            get { return m_ContainerControl; }
            set
            {
                if (m_ContainerControl == value)
                    return;
                // The old container is unhooked first so that its Layout events no longer reach
                // this manager.
                if (ContainerControl != null)
                    ContainerControl.Layout -= ContainerControl_Layout;
                m_ContainerControl = value;
                if (ContainerControl != null)
                {
                    ContainerControl.Layout += ContainerControl_Layout;
                    // If the manager is enabled and ready, this first pass also records the
                    // layout, so child positions at the moment of assignment become the reference.
                    PerformLayout();
                }
            }
        }

        private void ContainerControl_Layout(object sender, LayoutEventArgs e)
        {
            PerformLayout();
        }

        private bool m_Enabled = true;
        [DefaultValue(true)]
        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                // Changing Enabled triggers no pass by itself; the next Layout event or property
                // change applies it.
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
            }
        }

        /// <summary>
        /// Child moves happen inside a Begin scope of this object, and PerformLayout returns early
        /// while it reports IsActive, so Layout events raised by those moves start no nested pass.
        /// </summary>
        private GalroNix.Framework.ComponentModel.Transactor suspender = new Transactor();



        private void PerformLayout()
        {
            if (!Enabled)
                return;

            if (!isReady)
                return;
            if (ContainerControl == null)
                return;
            if (suspender.IsActive)
                return;
            // The layout is recorded only once, and later passes offset the recorded positions
            // rather than the current ones, so repeated passes never add up.
            if (!layoutSaved)
                TrySaveLayout();

            Rectangle newContentBounds;
            if (m_Anchor == AnchorStyles.None)
            {
                newContentBounds = RectangleUtils.GetBounds(this.ContainerControl.ClientRectangle, ContentBounds, m_ContentAlignment, m_Orientation);
            }
            else
            {
                newContentBounds = GetContentBounds(ContentBounds, ContainerBounds, ContainerControl.ClientRectangle, m_Anchor);
            }

            // Example: recorded content at (10,10) and new bounds at (60,30) give an offset of
            // (50,20), which is added to each child's recorded location.
            Point offset = PointUtils.Substract(newContentBounds.Location, ContentBounds.Location);
            using (suspender.Begin())
            {
                // Children are matched to recorded locations by index, so the collection must hold
                // the same children in the same order as when the layout was recorded.
                for (int i = 0; i < ContainerControl.Controls.Count; i++)
                {
                    var control = ContainerControl.Controls[i];
                    var childLocation = childLocations[i];
                    childLocation.Offset(offset);
                    control.Location = childLocation;
                }
            }
        }

        /// <summary>
        /// Works each axis on its own and keeps the content size. On an axis anchored to one side
        /// only, the far-side distance is kept. On an axis anchored to both sides, the near-side
        /// gap is scaled by the change in free space. With only Left or Top on an axis, the
        /// original coordinate stays.
        /// </summary>
        private Rectangle GetContentBounds(Rectangle originalContentBounds, Rectangle originalContainerBounds, Rectangle currentContainerBounds, AnchorStyles anchor)
        {
            if (anchor == AnchorStyles.None)
                return originalContentBounds;
            var resultBounds = originalContentBounds;

            if ((anchor & AnchorStyles.Right) == AnchorStyles.Right)
            {
                if ((anchor & AnchorStyles.Left) == AnchorStyles.Left)
                {
                    var originalContainerRight = originalContainerBounds.Right;
                    var originalContentRight = originalContentBounds.Right;
                    var originalContentDistance = originalContentBounds.Left - originalContainerBounds.Left;
                    // Example: container width 400, content left 100 and width 100 give 300 of
                    // free space; with a new width of 700 the free space is 600, so the gap
                    // becomes 100*600/300 = 200.
                    originalContentDistance = (int)((float)(originalContentDistance * (currentContainerBounds.Width - originalContentBounds.Width)) / (float)(originalContainerBounds.Width - originalContentBounds.Width));
                    var newleft = currentContainerBounds.Left + originalContentDistance;
                    resultBounds.X = newleft;
                }
                else
                {
                    // Example: container right 400 and content right 350 keep a 50 gap; a
                    // container right of 600 puts the right edge at 550, so with width 50 the left
                    // edge is 500.
                    var originalContainerDistance = originalContainerBounds.Right - originalContentBounds.Right;
                    var newRight = currentContainerBounds.Right - originalContainerDistance;
                    var newLeft = newRight - originalContentBounds.Width;
                    resultBounds.X = newLeft;
                }
            }

            if ((anchor & AnchorStyles.Bottom) == AnchorStyles.Bottom)
            {
                if ((anchor & AnchorStyles.Top) == AnchorStyles.Top)
                {
                    var originalContainerRight = originalContainerBounds.Bottom;
                    var originalContentRight = originalContentBounds.Bottom;
                    var originalContentDistance = originalContentBounds.Top - originalContainerBounds.Top;
                    // Same proportional rule as the horizontal case, applied to heights and top
                    // gaps.
                    originalContentDistance = (int)((float)(originalContentDistance * (currentContainerBounds.Height - originalContentBounds.Height)) / (float)(originalContainerBounds.Height - originalContentBounds.Height));
                    var newTop = currentContainerBounds.Top + originalContentDistance;
                    resultBounds.Y = newTop;
                }
                else
                {
                    // Mirrors the right-only case: the distance to the container's bottom is kept.
                    var originalContainerDistance = originalContainerBounds.Bottom - originalContentBounds.Bottom;
                    var newBottom = currentContainerBounds.Bottom - originalContainerDistance;
                    var newTop = newBottom - originalContentBounds.Height;
                    resultBounds.Y = newTop;

                }
            }
            return resultBounds;
        }

        private AnchorStyles m_Anchor;
        [DefaultValue(AnchorStyles.None)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Localizable(true)]
        public AnchorStyles Anchor
        {
            get { return m_Anchor; }
            set
            {
                if (m_Anchor == value)
                    return;
                m_Anchor = value;
                PerformLayout();
            }
        }

        private ContentAlignment m_ContentAlignment = ContentAlignment.MiddleCenter;
        [DefaultValue((int)ContentAlignment.MiddleCenter)]
        [Localizable(true)]
        public ContentAlignment ContentAlignment
        {
            get { return m_ContentAlignment; }
            set
            {
                if (m_ContentAlignment == value)
                    return;
                m_ContentAlignment = value;
                PerformLayout();
            }
        }


        private AlignmentOrientation m_Orientation;
        [DefaultValue(AlignmentOrientation.Both)]
        public AlignmentOrientation Orientation
        {
            get { return m_Orientation; }
            set
            {
                if (m_Orientation == value) return;
                m_Orientation = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Recorded state is written once by TrySaveLayout and read by every later pass: the child
        /// locations, their combined bounds and the client rectangle at that time.
        /// </summary>
        bool layoutSaved;
        Point[] childLocations;

        Rectangle ContentBounds;
        Rectangle ContainerBounds;
        private void TrySaveLayout()
        {
            if (layoutSaved)
                return;
            if (ContainerControl == null)
                return;

            var childrenBounds = new Rectangle[ContainerControl.Controls.Count];
            childLocations = new Point[ContainerControl.Controls.Count];
            for (int i = 0; i < ContainerControl.Controls.Count; i++)
            {
                childrenBounds[i] = ContainerControl.Controls[i].Bounds;
                childLocations[i] = childrenBounds[i].Location;
            }
            // The content block is the combined rectangle of all child bounds, and its location is
            // the base against which later offsets are measured.
            ContentBounds = childrenBounds.Union();
            ContainerBounds = ContainerControl.ClientRectangle;
            layoutSaved = true;
        }

        bool isReady = true;

        /// <summary>
        /// Until EndInit runs, every PerformLayout call returns early, so property values applied
        /// during initialization cause no moves.
        /// </summary>
        public void BeginInit()
        {
            isReady = false;
        }

        public void EndInit()
        {
            // In design mode isReady stays false after initialization, so the manager never moves
            // controls inside the designer.
            if (DesignMode) return;
            isReady = true;
        }
    }
}
