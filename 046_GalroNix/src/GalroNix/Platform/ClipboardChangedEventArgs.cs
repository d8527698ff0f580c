/*
 * Event arguments that carry one read-only IDataObject, set at construction.
 */
using System.Windows.Forms;
using System;

namespace GalroNix.Platform
{
	public class ClipboardChangedEventArgs : EventArgs
	{
		public readonly IDataObject DataObject;

		public ClipboardChangedEventArgs(IDataObject dataObject)
		{
			DataObject = dataObject;
		}
	}
}
