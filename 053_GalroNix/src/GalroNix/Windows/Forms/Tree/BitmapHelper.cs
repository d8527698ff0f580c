using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	public static class BitmapHelper
	{
		/// <summary>
		/// Scales every pixel's alpha by alpha / 255.
		/// </summary>
		public static void SetAlpha(Bitmap bitmap, int alpha)
		{
			for (int y = 0; y < bitmap.Height; y++)
			{
				for (int x = 0; x < bitmap.Width; x++)
				{
					Color color = bitmap.GetPixel(x, y);
					bitmap.SetPixel(x, y, Color.FromArgb(color.A * alpha / 255, color));
				}
			}
		}
	}
}
