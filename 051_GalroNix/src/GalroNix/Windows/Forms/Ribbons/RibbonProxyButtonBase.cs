/*
 * Provides a ribbon button that stands in for another RibbonItem. The constructor copies Tag and
 * MaxSizeMode from the target once and forces the compact minimum size. Text, Image and the two
 * tooltip properties are read live from Target whenever it is non-null, and fall back to the
 * button's own stored values otherwise.
 */
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonProxyButtonBase : RibbonButton
	{
        public RibbonItem Target; 

        /// <summary>
        /// The target is dereferenced right away, so passing null throws a NullReferenceException.
        /// </summary>
        public RibbonProxyButtonBase( RibbonItem target )
        {
            this.Target = target;
            this.Tag = target.Tag;
            MaxSizeMode = target.MaxSizeMode;
            MinSizeMode = RibbonElementSizeMode.Compact;
        }



        /// <summary>
        /// The setter stores into base, but the getter shows that value only while Target is null.
        /// </summary>
        public override string Text
        {
            get
            {
                if (Target != null)
                    return Target.Text;
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        
        public override Image Image
        {
            get
            {
                if (Target != null)
                    return Target.Image;
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }

        public override string ToolTipDescription
        {
            get
            {
               
                if (Target != null)
                    return Target.ToolTipDescription;
                return base.ToolTipDescription;
            }
            set
            {
                base.ToolTipDescription = value;
            }
        }

        public override Image ToolTipImage
        {
            get
            {
                if (Target != null)
                    return Target.ToolTipImage;
                return base.ToolTipImage;
            }
            set
            {
                base.ToolTipImage = value;
            }
        }
	}
}
