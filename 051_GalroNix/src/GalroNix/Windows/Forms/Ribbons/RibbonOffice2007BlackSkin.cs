/*
 * Black variant of RibbonOffice2007BlueSkin: it uses the Homestead form skin and the black color
 * table.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonOffice2007BlackSkin :RibbonOffice2007BlueSkin 
	{
        public RibbonOffice2007BlackSkin()
        {
            this.FormSkin = SkinFramework.DefaultSkin.Homestead;
        }
		protected override RibbonProfessionalRendererColorTable CreateColorTable()
		{
			return new RibbonOffice2007BlackColorTable();
		}
	}
}
