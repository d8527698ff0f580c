using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Runs the key bindings of a gesture host: the first binding whose gesture matches the key
	/// pressed executes, and the press is then handled.
	/// </summary>
	public class InputBinder : IDisposable
	{
		public InputBinder(IInputGestureHost host)
		{
			Host = host;
			host.InputKeyPressed += host_InputKeyPressed;
		}

		public IInputGestureHost Host { get; private set; }

		public List<KeyCommandBinding> InputBindings = new List<KeyCommandBinding>();

		public void Dispose()
		{
			Host.InputKeyPressed -= host_InputKeyPressed;
		}

		void host_InputKeyPressed(object sender, KeyEventArgs e)
		{
			if (e.Handled || Host.IsDesignMode)
				return;
			foreach (KeyCommandBinding binding in InputBindings)
			{
				if (binding.TryExecute(e.KeyData, binding.CommandParameter))
				{
					e.Handled = true;
					return;
				}
			}
		}
	}
}
