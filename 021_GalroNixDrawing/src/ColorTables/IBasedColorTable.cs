/*
 * Declares a color table that also exposes one read-only base color.
 */
namespace GalroNix.Drawing.ColorTables {
	using System.Drawing;

	public interface IBasedColorTable : IColorTable
	{
		Color BaseColor {
			get;
		}
	}
}
