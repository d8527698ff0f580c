/*
 * Pairs a mouse gesture with an action and runs the action only when an incoming gesture matches.
 */
using System;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Input
{
	public class MouseCommand
	{
		#region Gesture

		public MouseGesture Gesture { get; set; }
		#endregion

		#region Command

		public Action<MouseEventArgs> Command;

		#endregion

		#region TryExecute

		public bool TryExecute(MouseGesture gesture, MouseEventArgs e)
		{
			if (Gesture == null) return false;
			if (!Gesture.Matches(gesture)) return false;
			// Command is invoked without a null check, so it must be set whenever Gesture is.
			Command(e);
			return true;
		}

		#endregion
	}
}
