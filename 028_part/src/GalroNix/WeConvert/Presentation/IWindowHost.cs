using System;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// What hosts the main window's help: a program may show its own help instead of the standard one.
	/// </summary>
	public interface IWindowHost
	{
		void AddHelpRequestedHandler(EventHandler handler);
	}
}
