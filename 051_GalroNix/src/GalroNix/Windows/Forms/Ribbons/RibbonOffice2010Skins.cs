/*
 * Skin classes that each set a form skin in the constructor and act as factories for the layout,
 * renderer and color table. The blue skin supplies all three. The black skin inherits the renderer
 * and layout and swaps only the form skin and color table. The compact and medium variants keep
 * the black colors and change only the layout.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonOffice2010BlueSkin:RibbonSkin
    {
        public RibbonOffice2010BlueSkin()
        {
            this.FormSkin = SkinFramework.DefaultSkin.Office2010Blue;
        }

        public override RibbonLayout CreateLayout()
        {
            return new RibbonOffice2010Layout();
        }

        public override RibbonRenderer CreateRenderer(Ribbon ribbon)
        {
            // Calls the virtual CreateColorTable, so a subclass that overrides only the color
            // table, such as the black skin, gets this renderer with its own colors.
            return new RibbonOffice2010Renderer(ribbon, this.CreateColorTable());
        }

        protected override RibbonProfessionalRendererColorTable CreateColorTable()
        {
            return new RibbonOffice2010ColorTable();
        }
    }

    public class RibbonOffice2010BlackSkin : RibbonOffice2010BlueSkin
    {
        public RibbonOffice2010BlackSkin()
        {
            this.FormSkin = SkinFramework.DefaultSkin.Office2010Black;
        }

        protected override RibbonProfessionalRendererColorTable CreateColorTable()
        {
            return new RibbonOffice2010BlackColorTable();
        }
    }

    public class RibbonOffice2010BlackCompactSkin : RibbonOffice2010BlackSkin
    {
        public override RibbonLayout CreateLayout()
        {
            return new Office2010CompactLayout();
        }
    }

    public class RibbonOffice2010BlackMediumSkin : RibbonOffice2010BlackSkin
    {
        public override RibbonLayout CreateLayout()
        {
            return new Office2010MediumLayout();
        }
    }
}
