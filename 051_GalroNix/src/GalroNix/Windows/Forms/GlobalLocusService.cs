/*
 * Exposes one shared instance through Default; everything else is inherited from LocusServiceBase.
 */
using System.ComponentModel.Design;
using Microsoft.Win32;

using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	using GalroNix.Win32;
	using GalroNix.Windows.Animations;

	public class GlobalLocusService : GalroNix.Windows.Animations.LocusEffects.LocusServiceBase
	{
		public static GlobalLocusService Default = new GlobalLocusService();
	}
}
