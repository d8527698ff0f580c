/*
 * Holds a gadget view's type id and assembly name, and creates the view from them on first read of
 * Gadget.
 */
using System.Xml.Serialization;
using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Windows.DockUtilities;

namespace GalroNix.Foundation.GadgetServices
{
	public class GadgetViewInfo
	{
		public string TypeId;
		public string AssemblyFullName;


		private IGadgetView gadget;
		private bool initialized;

		[XmlIgnore]
		public IGadgetView Gadget
		{
			get
			{
				if (initialized)
					return gadget;
				if (gadget == null)
				{
					// The flag is set before the creation call, so a null result or a throw is
					// never retried and later reads return whatever gadget holds.
					initialized = true;
					gadget = AssemblyUtility.CreateObjectById<IGadgetView>(TypeId, AssemblyFullName);
				}
				return gadget;
			}
		}
	}
}
