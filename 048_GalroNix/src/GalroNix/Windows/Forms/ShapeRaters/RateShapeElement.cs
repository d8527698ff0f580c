/*
 * Lets a rating widget made of repeated shapes live inside another control without being a control
 * itself. It holds three parts and passes itself to each as their host: a RateShapeInfo for rating
 * state, a RateShapeVisualElement for appearance and drawing, and a RateShapeController for mouse
 * input. Public properties forward to the info or visual part. The mouse handlers forward to the
 * controller together with both other parts, so one call can work on state and geometry at once.
 * Invalidate, refresh, cursor and bounds requests from the parts come back through the host
 * interfaces and go on to the IRateShapeElementHost given at construction; every forwarded call
 * passes a null context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.ShapeRaters
{
    /// <summary>
    /// An element for drawing star shapes and handle user interaction
    /// It is an element similar yet smaller than a control and can be hosted in a container
    /// The element actually acts as a pseudo-component having separate visual appearance, state
    /// and interaction.
    /// </summary>  
    public class RateShapeElement  : IRateShapeControllerHost, IRateShapeVisualElementHost, IRateShapeInfoHost
    {
        /// <summary>
        /// Holds the rating values; this one instance is passed into every controller and
        /// visual-element call, so both work on the same state.
        /// </summary>
        RateShapeInfo rateInfo;
        /// <summary>
        /// Turns mouse events into rating changes; it receives this element as
        /// IRateShapeControllerHost, so its cursor and refresh requests return through the explicit
        /// implementations below.
        /// </summary>
        RateShapeController controller;
        /// <summary>
        /// Holds every appearance setting exposed below and does the drawing and bounds
        /// computation.
        /// </summary>
        RateShapeVisualElement visualElement;
        /// <summary>
        /// The outer container that supplies content bounds, cursor, invalidation and refresh; it
        /// is protected so subclasses can reach it, and it is set only in the constructor.
        /// </summary>
        protected IRateShapeElementHost elementHost;

        #region Construction
        
        public RateShapeElement(IRateShapeElementHost elementHost)
        {
            // Assigned before the parts are built, because each part is handed this element, and
            // any host call a part makes is passed straight on to elementHost.
            this.elementHost = elementHost;
            rateInfo = new RateShapeInfo(this);
            visualElement = new RateShapeVisualElement(this);
            controller = new RateShapeController(this);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Read-only view of rateInfo; of the rateInfo-backed properties, only CurrentRating and
        /// MaxRating can be set through this element.
        /// </summary>
        public int VisualRating
        {
            get { return rateInfo.VisualRating; }
        }

        public bool IsHovering
        {
            get { return rateInfo.IsHovering; }
        }

        /// <summary>
        /// Bindable lets data binding target this value. Reads and writes go straight to rateInfo
        /// with no range check here, so any limit against MaxRating is whatever rateInfo applies.
        /// </summary>
        [Bindable(true), Description("Get or Set the current Ratings value"), Category("AppearanceShaperRater")]
        public int CurrentRating
        {
            get { return rateInfo.CurrentRating; }
            set { rateInfo.CurrentRating = value; }
        }

        
        #endregion

        #region Override

        public override string ToString()
        {
            return rateInfo.ToString();
        }
        #endregion

        #region Renderer properties

        /// <summary>
        /// MaxRating is kept on rateInfo, while all the renderer properties after it are kept on
        /// visualElement. DefaultValue attributes only guide the designer's reset and serialization
        /// and assign nothing. RefreshProperties.Repaint makes the property grid redraw after a
        /// change.
        /// </summary>
        [Category("AppearanceShaperRater"), DefaultValue(5),
        Description("Get or Set number of shapes"),
        RefreshProperties(RefreshProperties.Repaint)]
        public int MaxRating
        {
            get { return rateInfo.MaxRating; }
            set { rateInfo.MaxRating = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(10),
        Description("Get or Set Radius of the shape"),
        RefreshProperties(RefreshProperties.Repaint)]
        public float RadiusOuter
        {
            // Forwarded without validation; nothing here calls Invalidate, so any repaint after a
            // change is left to visualElement.
            get { return visualElement.RadiusOuter; }
            set { visualElement.RadiusOuter = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(0),
        Description("Get or Set inner Radius of the Star shape"),
        RefreshProperties(RefreshProperties.Repaint)]
        public float RadiusInner
        {
            get { return visualElement.RadiusInner; }
            set { visualElement.RadiusInner = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(4), 
        Description("Get or Set the distance between the shapes"),
        RefreshProperties(RefreshProperties.Repaint)]
        public int ShapeGap
        {
            get { return visualElement.ShapeGap; }
            set { visualElement.ShapeGap = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(eShape.Star), 
        Description("Get or Set what shape to draw"),
        RefreshProperties(RefreshProperties.Repaint)]
        public eShape Shape
        {
            get { return visualElement.Shape; }
            set { visualElement.Shape = value; }
        }

        /// <summary>
        /// Unlike the size and shape properties above, this and the later color and number
        /// properties carry no RefreshProperties attribute, so the property grid is not told to
        /// redraw after they change.
        /// </summary>
        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color),"Transparent"),
        Description("Get or Set the Color to fill the empty Shape")]
        public Color ShapeColorEmpty
        {
            get { return visualElement.ShapeColorEmpty; }
            set { visualElement.ShapeColorEmpty = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color), "LightCoral"),
        Description("Get or Set the Color to fill the Shapes being hovered over")]
        public Color ShapeColorHover
        {
            get { return visualElement.ShapeColorHover; }
            set { visualElement.ShapeColorHover = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color), "Yellow"), 
        Description("Get or Set the Color to fill the rated Shape")]
        public Color ShapeColorFill
        {
            get { return visualElement.ShapeColorFill; }
            set { visualElement.ShapeColorFill = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(false),
        Description("Get or Set the fill color of just the shape under the Mouse or all selected shapes while hovering")]
        public bool HighlightRateHover
        {
            get { return  visualElement.HighlightRateHover ; }
            set { visualElement.HighlightRateHover = value; }
        }
        [Category("AppearanceShaperRater"), DefaultValue(false), 
        Description("Get or Set the fill color of just the rated shape or all selected shapes up to the rated shape")]
        public bool HighlightRateFill
        {
            get { return visualElement.HighlightRateFill; }
            set { visualElement.HighlightRateFill = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color), "Blue"), 
        Description("Get or Set the Color to border the rated Shapes")]
        public Color ShapeBorderFilledColor
        {
            get { return visualElement.ShapeBorderFilledColor; }
            set { visualElement.ShapeBorderFilledColor = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color), "LightBlue"), 
        Description("Get or Set the Color to border the empty Shape")]
        public Color ShapeBorderEmptyColor
        {
            get { return visualElement.ShapeBorderEmptyColor; }
            set { visualElement.ShapeBorderEmptyColor = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color), "Blue"), 
        Description("Get or Set the Color to border the Shape when hovering")]
        public Color ShapeBorderHoverColor
        {
            get { return visualElement.ShapeBorderHoverColor; }
            set { visualElement.ShapeBorderHoverColor = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(1),
        Description("Get or Set the Width of the Shapes border")]
        public int ShapeBorderWidth
        {
            get { return visualElement.ShapeBorderWidth; }
            set { visualElement.ShapeBorderWidth = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(eShapeNumberShow.None),
        Description("Get or Set if the number is shown inside the Shape")]
        public eShapeNumberShow ShapeNumberShow
        {
            get { return visualElement.ShapeNumberShow; }
            set { visualElement.ShapeNumberShow = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Color), "Black"),
        Description("Get or Set the Color for the Number inside the Shape")]
        public Color ShapeNumberColor
        {
            get { return visualElement.ShapeNumberColor; }
            set { visualElement.ShapeNumberColor = value; }
        }

         /// <summary>
         /// The designer turns the default string into a Font through the Font type converter for
         /// comparison only; the font actually used is whatever visualElement holds.
         /// </summary>
         [Category("AppearanceShaperRater"), DefaultValue(typeof(Font), "Arial, 8pt"),
        Description("Get or Set the Font for the Number inside the Shape")]
        public Font ShapeNumberFont
        {
            get { return visualElement.ShapeNumberFont; }
            set { visualElement.ShapeNumberFont = value; }
        }

        [Category("AppearanceShaperRater"), DefaultValue(typeof(Point), "0, 0") , 
        Description("Get or Set the offset for the Number inside the Shape")]
        public Point ShapeNumberIndent
        {
            get { return visualElement.ShapeNumberIndent; }
            set { visualElement.ShapeNumberIndent = value; }
        }
        #endregion


        #region Rendering



        public Rectangle GetShapesBounds()
        {
            // Passes rateInfo as the state to measure. The null context reaches
            // GetContainerContentBounds, which ignores it and returns the host's content bounds.
            return visualElement.GetShapesBounds(null, rateInfo);
        }
        #endregion

        #region User Interaction

        /// <summary>
        /// These handlers are meant to be wired to the host control's mouse events. Each one passes
        /// the shared rateInfo and visualElement so the controller can read the geometry and change
        /// the state in one call.
        /// </summary>
        public void HandleMouseDown(object sender, MouseEventArgs e)
        {
            controller.HandleMouseDown(sender, e, rateInfo, visualElement, null);
        }
 
        public void HandleMouseLeave(object sender, EventArgs e)
        {
            controller.HandleMouseLeave(sender, e, rateInfo, visualElement, null);
        }

        public void HandleMouseMove(object sender, MouseEventArgs e)
        {
            controller.HandleMouseMove(sender, e, rateInfo, visualElement, null);
        }
        
        /// <summary>
        /// Explicit, so this callback is not part of the element's public surface. The context is
        /// ignored, and the cursor goes through the public Cursor property to elementHost.
        /// </summary>
        void IRateShapeControllerHost.SetCursor(object context, Cursor cursor)
        {
            this.Cursor = cursor;
        }
        /// <summary>
        /// Ignores context and calls the public Refresh, which forwards to elementHost.
        /// </summary>
        void IRateShapeControllerHost.Refresh(object context)
        {
            this.Refresh();
        }
        #endregion

        #region IRateShapeInfoHost Implementation

        /// <summary>
        /// Both the info and visual-element Invalidate callbacks end at elementHost.Invalidate, so
        /// a change in either part asks the host to repaint; the element keeps no dirty area of its
        /// own.
        /// </summary>
        void IRateShapeInfoHost.Invalidate()
        {
            this.Invalidate();
        }

        #endregion

        #region IRateShaperVisualElementHost Implementation

        Rectangle IRateShapeVisualElementHost.GetContainerContentBounds(object context)
        {
            // Ignores context. ElementContentBounds is read fresh on each call, and nothing is
            // cached here.
            return elementHost.ElementContentBounds;
        }

        void IRateShapeVisualElementHost.Invalidate()
        {
            Invalidate();
        }
        #endregion

        #region IElementHost Implementation
        /// <summary>
        /// Drawing happens only when the host calls this, typically from its paint handler;
        /// elsewhere the element only asks the host to invalidate.
        /// </summary>
        public void PaintElement(Graphics graphics)
        {
            visualElement.PaintElement(graphics, rateInfo, null);
        }

        /// <summary>
        /// Stores nothing: it gets and sets elementHost.Cursor, and
        /// IRateShapeControllerHost.SetCursor writes through it.
        /// </summary>
        public Cursor Cursor
        {
            get { return elementHost.Cursor; }
            set { elementHost.Cursor = value; }
        }

        public void Invalidate()
        {
            elementHost.Invalidate();
        }

        public void Refresh()
        {
            elementHost.Refresh();
        }

        public Rectangle HostContentBounds
        {
            // The same value the visual element receives through GetContainerContentBounds.
            get { return elementHost.ElementContentBounds; }
        }
        #endregion
    }
}
