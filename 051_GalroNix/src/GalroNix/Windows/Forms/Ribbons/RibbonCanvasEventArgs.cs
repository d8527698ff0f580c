/*
 * Event data for ribbon drawing and canvas events. It holds the owning Ribbon, the Graphics to
 * draw with, the bounds involved, the control acting as canvas, and an optional related object.
 * The constructor fills all five through their settable properties.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonCanvasEventArgs:EventArgs
	{
		public RibbonCanvasEventArgs(Ribbon owner, Graphics g, Rectangle bounds, Control canvas, object relatedObject)
		{
			this.Owner = owner;
			this.Graphics = g;
			this.Bounds = bounds;
			this.Canvas = canvas;
			this.RelatedObject = relatedObject;
		}
        /// <summary>
        /// Untyped, so handlers must cast it to whatever the raiser passed, which may be null.
        /// </summary>
        private object _relatedObject;
        public object RelatedObject
        {
            get { return _relatedObject; }
            set { _relatedObject = value; }
        }
		
        private Ribbon _owner;
		public Ribbon Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}
        private Graphics _Graphics;
		public Graphics Graphics 
		{
			get { return _Graphics; }
			set { _Graphics = value; }
		}
		Rectangle _bounds;
		public Rectangle Bounds
		{
			get { return _bounds; }
			set { _bounds = value; }
		}
        private Control _canvas;
        public Control Canvas
        {
            get { return _canvas; }
            set { _canvas = value; }
        }


	}
}
