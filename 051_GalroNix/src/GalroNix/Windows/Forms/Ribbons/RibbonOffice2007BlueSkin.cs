using GalroNix.Windows.Forms.Ribbons.Properties;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms.Ribbons
{
	/// <summary>
	/// Provides Office2007 blue colors to the ribbon
	/// </summary>
	public class RibbonOffice2007BlueSkin : RibbonSkin
	{
		public override RibbonLayout CreateLayout()
		{
			return new RibbonOffice2007Layout();
		}

		/// <summary>
		/// Uses the default professional color table to supply this skin's colors.
		/// </summary>
		protected override RibbonProfessionalRendererColorTable CreateColorTable()
		{
			return new RibbonProfessionalRendererColorTable();
		}
	}
}
