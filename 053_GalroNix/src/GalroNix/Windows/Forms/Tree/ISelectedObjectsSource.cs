using System;
using System.Collections;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A view whose selected objects can be read and set.
	/// </summary>
	public interface ISelectedObjectsSource
	{
		IList SelectedObjectsView { get; set; }

		event EventHandler SelectedObjectsViewChanged;
	}
}
