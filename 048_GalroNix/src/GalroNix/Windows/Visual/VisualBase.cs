/*
 * Abstract root of visuals; subclasses supply Paint, and property grids can expand it.
 */
using System.Drawing;
using System.ComponentModel;

namespace GalroNix.Windows.Visual
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class VisualBase : IVisual
	{		
		public abstract void Paint(Graphics graphics, Rectangle bounds);
	}
}
