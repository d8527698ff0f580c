/*
 * Contract for objects that map one Color to another through Process.
 */
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
	 public interface IColorProcessor
	 {
		  Color Process(Color color);
	 }
}
