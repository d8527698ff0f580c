using System;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// <see cref="IVisualElement"/> EventArgs. 
	/// </summary>
	public class VisualElementEventArgs:ItemEventArgs<IVisualElement>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VisualElementEventArgs"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		public VisualElementEventArgs(IVisualElement item)
			: base(item)
		{
		}
	}
}
