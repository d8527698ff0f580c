using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons {
	/// <summary>
	/// Represents the event data for the FloatHost event.
	/// </summary>
	public class FloatHostEventArgs: EventArgs {

		/// <summary>
		/// Gets or sets a Form that will be used as the float host.
		/// </summary>
		public Form Host;
	}

}
