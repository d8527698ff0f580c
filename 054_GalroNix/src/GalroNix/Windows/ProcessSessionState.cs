/*
 * Lists three states, Idle, Cancel and Pause, with fixed values 0–2.
 */
using System.Reflection;

namespace GalroNix.Windows
{
	[Obfuscation(Exclude = false, ApplyToMembers = true)]
	public enum ProcessSessionState
	{
		Idle = 0,
		Cancel = 1,
		Pause = 2,
	}
}
