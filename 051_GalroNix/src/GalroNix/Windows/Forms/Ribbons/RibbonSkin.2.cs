/*
 * Metro skins built on the Office 2010 blue skin. They set the metro form skin and supply the
 * metro color table, renderer and layout. The medium and compact variants change only the layout.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using System.Drawing.Design;

namespace GalroNix.Windows.Forms.Ribbons
{   
    public class RibbonMetroSkin : RibbonOffice2010BlueSkin
    {
        public RibbonMetroSkin()
        {
            this.FormSkin = SkinFramework.DefaultSkin.MetroBlue;
        }

        protected override RibbonProfessionalRendererColorTable CreateColorTable()
        {
            return new RibbonMetroColorTable();
        }

        public override RibbonRenderer CreateRenderer(Ribbon ribbon)
        {
            // The renderer receives CreateColorTable's result, so a subclass that overrides only
            // the color table keeps this renderer with its own colors.
            return new RibbonMetroRenderer(ribbon, this.CreateColorTable());
        }

        public override RibbonLayout CreateLayout()
        {
            return new RibbonMetroLayout();
        }
    }

    public class RibbonMetroMediumSkin : RibbonMetroSkin
    {
        public override RibbonLayout CreateLayout()
        {
            return new RibbonMetroMediumLayout();
        }
    }

    public class RibbonMetroCompactSkin : RibbonMetroSkin
    {
        public override RibbonLayout CreateLayout()
        {
            return new RibbonMetroCompactLayout();
        } 
    }
}
