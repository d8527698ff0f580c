/*
 * Holds the six colors used to paint a ribbon button in one state, each with a default parsed from
 * hex, and blends two such sets field by field using a float step.
 */
using System.Drawing;
using GalroNix.Drawing.ColorTables;
using GalroNix.Drawing.Colors;


namespace GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles
{
    public class RibbonButtonStateColorInfo:IColorTable
    {
        public Color BgOut=ColorUtility.FromHex("#C1D5F1");
        public Color BgCenter=ColorUtility.FromHex("#CFE0F7");
        public Color BorderOut=ColorUtility.FromHex("#B9D0ED");
        public Color BorderIn=ColorUtility.FromHex("#E3EDFB");
        public Color GlossyNorth=ColorUtility.FromHex("#DEEBFE");
        public Color GlossySouth=ColorUtility.FromHex("#CBDEF6");

        public static RibbonButtonStateColorInfo Combine(RibbonButtonStateColorInfo colorInfo1, RibbonButtonStateColorInfo colorInfo2, float step)
        {
            // The comparison is an exact float comparison, so 0.9999f falls through to blending. A
            // step of exactly 1 returns the first set itself, not a copy, so later changes to the
            // result also change that input.
            if(step==1)
            {
                return colorInfo1;
            }
            else if(step==0)
            {
                // A step of exactly 0 likewise returns the second set itself.
                return colorInfo2;
            }
            // Any other step builds a new set in which all six fields come from
            // ColorUtility.CombineAlpha on each matching pair of colors.
            return new  RibbonButtonStateColorInfo (){
                    BgOut=ColorUtility.CombineAlpha(colorInfo1.BgOut,colorInfo2.BgOut,step),
                    BgCenter=ColorUtility.CombineAlpha(colorInfo1.BgCenter ,colorInfo2.BgCenter ,step),
                    BorderOut=ColorUtility.CombineAlpha(colorInfo1.BorderOut ,colorInfo2.BorderOut,step) ,
                    BorderIn=ColorUtility.CombineAlpha(colorInfo1.BorderIn ,colorInfo2.BorderIn ,step),
                    GlossyNorth=ColorUtility.CombineAlpha(colorInfo1.GlossyNorth ,colorInfo2.GlossyNorth ,step),
                    GlossySouth =ColorUtility.CombineAlpha(colorInfo1.GlossySouth ,colorInfo2.GlossySouth ,step)
                };
        }

    }
}
