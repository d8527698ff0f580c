using System;
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A command that controls listen to: Execute raises Executed.
	/// </summary>
	public class UICommand : Component
	{
		public event EventHandler Executed;

		public void Execute()
		{
			if (Executed != null)
				Executed(this, EventArgs.Empty);
		}
	}
}
