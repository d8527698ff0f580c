/*
 * Button whose constructor registers a styling callback with RibbonLayoutManager that turns
 * UseNativeAppearance on under the Metro or Black ribbon style and off otherwise.
 */
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Animations;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Design;

namespace GalroNix.Windows.Forms
{
	//Provides extra styling features like UseNativeAppearance
	public class WSButton : WButton
	{
		public WSButton()
		{
			RibbonLayoutManager.AddStyleable(this, ()=>
			{
				this.UseNativeAppearance  = RibbonLayoutManager.IsMetroStyle || RibbonLayoutManager.IsBlackStyle;
			});
		}
	}
}
