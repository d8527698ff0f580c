using FlowLayouts;
using __n761b2a7bffc05990359061ce;
using System.Windows.Forms;
using System.Drawing;
using __nccc8cb8e2ec45817c5baacde;
using __ncee7f7c287d894c19ae5fc00;

namespace App.Layouts
{
    /// <summary>
    /// Lays out a control within given bounds.
    /// </summary>
	public class ControlBoundsLayout : FlowLayoutContainer
	{
        private Rectangle viewBounds;

        /// <summary>
        /// Creates layout object.
        /// </summary>
        /// <param name="view">View which contains window content.</param>
        public ControlBoundsLayout(Control view)
            : this(view, new Rectangle(0, 0, 0, 0))
        {
        }

        /// <summary>
        /// Creates layout object.
        /// </summary>
        /// <param name="view">View which contains window content.</param>
        /// <param name="inflater">Bounds to lay out content in.</param>
        public ControlBoundsLayout(Control view, Rectangle inflater)
            : this(view, inflater, new WidthRectangleCalculator())
        {
        }

        /// <summary>
        /// Creates layout object.
        /// </summary>
        /// <param name="view">View which contains window content.</param>
        /// <param name="inflater">Bounds to lay out content in.</param>
        /// <param name="rectangleCalculator">Layout manager to use.</param>
        public ControlBoundsLayout(Control view, Rectangle inflater, IRectangleCalculator rectangleCalculator)
            : base(view)
        {
            // Assigning the bounds already runs Layout, before the layout manager below is set;
            // that call does nothing while the manager is null.
            Padding = inflater;
            SetLayoutManager(rectangleCalculator);
            // Lays out again once the handle exists, since layout done before handle creation may
            // not take effect.
            GetHostControl().HandleCreated += delegate { Layout(); };
        }

        /// <summary>
        /// Lays out content within the bounds.
        /// </summary>
        public void Layout()
        {
            // Without a layout manager, this call does nothing.
            if (GetLayoutManager() != null)
            {
                ((ILayoutControl)GetLayoutManager()).SetLocation(new Point(Padding.X, Padding.Y));
                ((ILayoutControl)GetLayoutManager()).SetSize(new Size(Padding.Width, Padding.Height));
                ((ILayoutControl)GetLayoutManager()).Layout();
            }
        }

        /// <summary>
        /// Gets and sets the bounds content is laid out in.
        /// </summary>
        public Rectangle Padding
        {
            get { return viewBounds; }
            set
            {
                // Each new bounds value is applied at once; the default is an empty rectangle at
                // 0,0.
                viewBounds = value;
                Layout();
            }
        }
	}
}
