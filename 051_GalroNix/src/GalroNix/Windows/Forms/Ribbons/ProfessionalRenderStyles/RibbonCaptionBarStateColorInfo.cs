/*
 * Seven caption bar colors for one state, with defaults parsed from hex, that can be run through
 * an IColorProcessor by the StateColorInfo base class. Its Process rewrites this instance, and its
 * Generate fills a new one.
 */
using System.Drawing;
using GalroNix.Drawing.ColorTables;
using GalroNix.Drawing.Colors;


namespace GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles
{
    public class RibbonCaptionBarStateColorInfo:StateColorInfo<RibbonCaptionBarStateColorInfo>
    {

        public Color Caption1=ColorUtility.FromHex("#E3EBF6");
        public Color Caption2=ColorUtility.FromHex("#DAE9FD");
        public Color Caption3=ColorUtility.FromHex("#D5E5FA");
        public Color Caption4=ColorUtility.FromHex("#D9E7F9");
        public Color Caption5=ColorUtility.FromHex("#CADEF7");
        public Color Caption6=ColorUtility.FromHex("#E4EFFD");
        public Color Caption7=ColorUtility.FromHex("#B0CFF7");

        /// <summary>
        /// Reads each color from this instance and writes the processed value into colorInfo, then
        /// returns colorInfo. When colorInfo is this same instance, as in Process, every field is
        /// replaced in place. That works because each field is read just before its own write and
        /// no field depends on another.
        /// </summary>
        public override RibbonCaptionBarStateColorInfo Generate(IColorProcessor colorProcessor, RibbonCaptionBarStateColorInfo colorInfo)
        {
            colorInfo.Caption1 = colorProcessor.Process(this.Caption1);
            colorInfo.Caption2 = colorProcessor.Process(this.Caption2);
            colorInfo.Caption3 = colorProcessor.Process(this.Caption3);
            colorInfo.Caption4 = colorProcessor.Process(this.Caption4);
            colorInfo.Caption5 = colorProcessor.Process(this.Caption5);
            colorInfo.Caption6 = colorProcessor.Process(this.Caption6);
            colorInfo.Caption7 = colorProcessor.Process(this.Caption7);
            return colorInfo;
        }


    }
}
