/*
 * A black palette built in the constructor by overwriting colors inherited from
 * RibbonOffice2010ColorTable. Anything not assigned here keeps its base value. Hex strings are
 * turned into colors by ColorUtility.FromHex. Order matters: later assignments replace earlier
 * ones, and the copied values take whatever the source holds at that moment.
 */
using System.Drawing;
using GalroNix.Drawing.Colors;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonOffice2010BlackColorTable: RibbonOffice2010ColorTable
    {
        public RibbonOffice2010BlackColorTable()
        {
            // The chained assignment gives all three ribbon backgrounds the same color.
            RibbonBackground = RibbonBackgroundNorth = RibbonBackgroundSouth = ColorUtility.FromHex("#494949");
            FormBackground = ColorUtility.FromHex("#686868");
            Text = ColorUtility.FromHex("#000000");
            Arrow = ColorUtility.FromHex("#5F6163");

            SeparatorDark=ColorUtility.FromHex("#CFDBEB");//"207 ,219 , 235" 
            SeparatorLight = ColorUtility.FromHex("#FFFFFF");

            GroupDelimiterDark = ColorUtility.FromHex("#535353");
            GroupDelimiterLight = ColorUtility.FromHex("#B6B6B6");

            GroupNormal.Text = ColorUtility.FromHex("#242424");
            // White at alpha 10 out of 255, giving a faint overlay on selected groups.
            GroupSelected.Background = Color.FromArgb(10, Color.White);
            GroupNormal.OverflowBackgroundPressed = Color.Black;
            GroupSelected.OverflowBackgroundSouth = Color.Transparent;

            ButtonNormal.BorderOut = ColorUtility.FromHex("#919191");
            ButtonNormal.BorderIn = ColorUtility.FromHex("#E2E2E2");
            ButtonNormal.BgOut = ColorUtility.FromHex("#E2E2E2");
            ButtonNormal.BgCenter = ColorUtility.FromHex("#D9D9D9");

            TabActive.Border = ColorUtility.FromHex("#4E4E4E");
            TabActive.North = TabActive.South = ColorUtility.FromHex("#CFCFCF");
            TabNormal.ContentNorth = ColorUtility.FromHex("#C9C9C9");
            TabNormal.ContentSouth = ColorUtility.FromHex("#A3A3A3");
            TabSelected.Text = ColorUtility.FromHex("#000000");
            TabNormal.Text = ColorUtility.FromHex("#E2E2E2");

            DropDownBorder = ColorUtility.FromHex("#A7ABB0");//"167 , 171 , 176 "
            DropDownImageBg = ColorUtility.FromHex("#FFFFFF");
            DropDownBg = ColorUtility.FromHex("#FFFFFF");
            DropDownImageSeparator = ColorUtility.FromHex("#E2E4E7");//"226, 228, 231"
            SeparatorLine = ColorUtility.FromHex("#F0F2F5");//"240, 242, 245"
            SeparatorBg = ColorUtility.FromHex("#F0F2F5");//"240, 242, 245"
                      
            // Replaces the separator colors assigned earlier in this constructor with the tab
            // content colors, so these lines must stay after the TabNormal assignments.
            SeparatorDark = TabNormal.ContentSouth;
            SeparatorLight = TabNormal.ContentNorth;

            TextBoxBorder = ColorUtility.FromHex("#919191");
            TextBoxUnselectedBg = ColorUtility.FromHex("#C6C6C6");
            TextBoxSelectedBackground = ColorUtility.FromHex("#CCCCCC");

            // Color is a struct, so these copy the text box colors as they stand here. Later
            // changes to the text box colors do not carry over to the gallery.
            GalleryBg = TextBoxUnselectedBg;
            GalleryBgSelected = TextBoxSelectedBackground;
            GalleryBorder = TextBoxBorder;

            ArrowDisabled = ColorUtility.FromHex("#5E5E5E");
        }
    }
}
