/*
 * Holds the rating state of a shape rater: the stored current rating, the displayed rating, a
 * hover flag and the shape count. Setting the current rating or the shape count asks the host to
 * repaint through Invalidate.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace GalroNix.Windows.Forms.ShapeRaters
{
    public class RateShapeInfo
    {
        private const int DEFAULTVALUE = 0;
        IRateShapeInfoHost host;

        /// <summary>
        /// The host is kept for the Invalidate calls in the setters.
        /// </summary>
        public RateShapeInfo(IRateShapeInfoHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// The displayed rating can differ from CurrentRating, and is overwritten whenever
        /// CurrentRating changes.
        /// </summary>
        private int visualRating=0;

        public int VisualRating
        {
            get { return visualRating; }
            set { visualRating = value; }
        }
        private bool isHovering=false;


        public bool IsHovering
        {
            get { return isHovering; }
            set { isHovering = value; }
        }        
        private int maxRating = 5;

        public event EventHandler CurrentRatingChanged;
        

        protected void RaiseCurrentRatingChanged()
        {
            if(CurrentRatingChanged!=null)
            {
                CurrentRatingChanged(this,EventArgs.Empty);
            }
        }
        private int currentRating = 0;
        [Description("Get or Set the current Ratings value")]
        [Bindable(true)]
        [Category("AppearanceShaperRater")]        
        public int CurrentRating
        {
            get {return currentRating;}
            set {

                // Setting an unchanged value stops here, with no event and no repaint.
                if(currentRating==value)
                return;

                currentRating = value;
                // Handlers run before visualRating is updated, so they still see the old displayed
                // value.
                RaiseCurrentRatingChanged();
                visualRating = value;
                host.Invalidate();

            }
        }

        /// <summary>
        /// Returns true only when the rating is nonzero, for example 3 gives true and 0 gives
        /// false.
        /// </summary>
        public bool ShouldSerializeCurrentRating()
        {
            return !Convert.ToBoolean(currentRating == DEFAULTVALUE);
        }

        public override string ToString()
        {
            return CurrentRating.ToString();
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(5)]
        [Category("AppearanceShaperRater")]
        [Description("Get or Set number of shapes")]
        public int MaxRating
        {
            get { return maxRating; }
            // There is no equality check here, so every set repaints.
            set { maxRating = value;
            host.Invalidate();
            
            }
        }

    }
}
