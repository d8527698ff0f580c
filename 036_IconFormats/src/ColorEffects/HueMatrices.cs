/*
 * Builds GDI+ colour matrices that rotate hue by moving each of red, green and blue into the next
 * channel. The 0–360 range is split into three 120-degree segments, and within each one a fraction
 * shifts weight linearly from one channel arrangement to the next, while alpha and the translation
 * row stay identity.
 */
using System;
using System.Drawing.Imaging;

namespace ColorEffects
{
	/// <summary>
	///	Предоставляет методы для генерации <see cref="ColorMatrix"/> матриц для поворота оттенка цвета.
	/// </summary>
	public class HueMatrices
	{
		/// <summary>
		/// The class only holds a static method, so it cannot be instantiated from outside.
		/// </summary>
		private HueMatrices()
		{
		}

		/// <summary>
		/// Создаёт <see cref="ColorMatrix"/>, осуществляющую цветовой поворот.
		/// </summary>
		/// <param name="hue">Смещение оттенка цвета в градусах (шкала от 0 до 360).</param>
		/// <returns>Новая <see cref="ColorMatrix"/>.</returns>
		private static ColorMatrix FromHue(int hue)
		{
			// Out-of-range input is clamped, e.g. -30 becomes 0 and 400 becomes 360.
			hue = Math.Min(360, Math.Max(0, hue));

			float iteration;

			if (hue < 120) 
			{
				// Row i is input channel R, G or B. At hue 60 the fraction is 0.5, so red goes
				// half to red output and half to green. At 120, red would go wholly to green,
				// which is where the next segment starts.
				iteration = (float)hue / 120.0f;
				return new ColorMatrix(new float[][] {
					new float[]{1 - iteration,		iteration,		0.0f,			0.0f,			0.0f},
					new float[]{0.0f,				1 - iteration,	iteration,		0.0f,			0.0f},
					new float[]{iteration,			0.0f,			1 - iteration,	0.0f,			0.0f},
					new float[]{0.0f,				0.0f,			0.0f,			1.0f,			0.0f},
					new float[]{0.0f,				0.0f,			0.0f,			0.0f,			1.0f}
				});
			}

			if (hue < 240) 
			{
				iteration = (float)(hue - 120) / 120.0f;
				return new ColorMatrix(new float[][] {
					new float[]{0.0f,				1 - iteration,	iteration,		0.0f,			0.0f},
					new float[]{iteration,			0.0f,			1 - iteration,	0.0f,			0.0f},
					new float[]{1 - iteration,		iteration,		0.0f,			0.0f,			0.0f},
					new float[]{0.0f,				0.0f,			0.0f,			1.0f,			0.0f},
					new float[]{0.0f,				0.0f,			0.0f,			0.0f,			1.0f}
				});
			}

			// At 360 the fraction is 1 and the matrix becomes identity, the same as hue 0.
			iteration = (float)(hue - 240) / 120.0f;
			return new ColorMatrix(new float[][] {
				new float[]{iteration,			0.0f,			1 - iteration,	0.0f,			0.0f},
				new float[]{1 - iteration,		iteration,		0.0f,			0.0f,			0.0f},
				new float[]{0.0f,				1 - iteration,	iteration,		0.0f,			0.0f},
				new float[]{0.0f,				0.0f,			0.0f,			1.0f,			0.0f},
				new float[]{0.0f,				0.0f,			0.0f,			0.0f,			1.0f}
			});
		}
	}
}
