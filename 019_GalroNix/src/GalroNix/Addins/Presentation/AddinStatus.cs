/*
 * Flag values describing an add-in's install, disabled and update state.
 */
using System;

namespace GalroNix.Addins.Presentation
{
	[Flags]
	public enum AddinStatus
	{
		NotInstalled = 0,
		Installed = 1,
		Disabled = 2,
		HasUpdate = 4,
	}
}
