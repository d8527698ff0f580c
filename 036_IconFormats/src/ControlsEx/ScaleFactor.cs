using System;
using System.Drawing;
using System.Windows.Forms;
using IconFormats;

namespace ControlsEx
{
	/// <summary>
	/// Количественная характеристика масштаба, заданная дробью числитель/знаменатель.
	/// </summary>
	public struct ScaleFactor
	{
		/// <summary>
		/// Масштаб 1 к 1.
		/// </summary>
		public static readonly ScaleFactor Identity = new ScaleFactor(1, 1);

		/// <summary>
		/// The zoom steps offered to the user, smallest first, as scales (1 is actual size).
		/// </summary>
		public static readonly double[] PresetValues = { 0.05, 0.1, 0.25, 0.5, 0.75, 1, 1.5, 2, 3, 4, 6, 8, 12, 16 };
		
		/// <summary>
		/// Both parts are always positive when the value is built through the constructor.
		/// </summary>
		private int numerator, denominator;  // Числитель, знаменатель.
		
		/// <summary>
		/// Создаёт экземпляр <see cref="ScaleFactor"/> с параметрами <paramref name="numerator"/> и <paramref name="denominator"/>
		/// задающими масштаб.
		/// </summary>
		/// <param name="numerator">Числитель дроби.</param>
		/// <param name="denominator">Знаменатель дроби.</param>
		public ScaleFactor(int numerator, int denominator) {
			// Zero or negative parts are rejected, so scaling and unscaling never divide by zero.
			if (numerator <= 0)
				throw new ArgumentException(Localization.ScalefactorTooLow());
			if (denominator <= 0)
				throw new ArgumentException(Localization.MaginactorTooLow());
			
			this.numerator = numerator;
			this.denominator = denominator;
		}
		
		/// <summary>
		/// Возвращает новый экземпляр <see cref="ScaleFactor"/>, соответствующий масштабу <paramref name="scale"/>,
		/// заданному числом с плавающей точкой (с точностью до тысячных).
		/// </summary>
		public static ScaleFactor FromDouble(double scale) {
			if (double.IsInfinity(scale) || double.IsNaN(scale))
				throw new ArgumentException(Localization.NormalNumberNeeded());
			
			// Truncated to thousandths and reduced. 1.25 gives 1250/1000, then 5/4. A scale below
			// 0.001 floors to 0 and the constructor throws.
			return ScaleFactor.MinimalForm((int)Math.Floor(scale * 1000), 1000);
		}

		/// <summary>
		/// Возвращает объект, масштаб которого задан дробью <paramref name="numerator"/>/<paramref name="denominator"/>, заведённой в наиболее простой вид.
		/// </summary>
		/// <param name="numerator">Числитель дроби.</param>
		/// <param name="denominator">Знаменатель дроби.</param>
		/// <returns>Масштаб.</returns>
		private static ScaleFactor MinimalForm(int numerator, int denominator) {
			// Each common divisor is divided out as many times as it fits before moving to the
			// next, e.g. 250/1000 reduces to 1/4.
			int candidate = 2;
			while (candidate <= numerator && candidate <= denominator) {
				if (numerator % candidate == 0 && denominator % candidate == 0) {
					numerator /= candidate;
					denominator /= candidate;
				} else {
					candidate++;
				}
			}
			return new ScaleFactor(numerator, denominator);
		}
		
		public static bool operator ==(ScaleFactor left, ScaleFactor right) {
			// Cross-multiplication makes unreduced fractions compare equal, so 1/2 == 2/4.
			return left.numerator * right.denominator == left.denominator * right.numerator;
		}
		
		public static bool operator !=(ScaleFactor left, ScaleFactor right) {
			return left.numerator * right.denominator != left.denominator * right.numerator;
		}
		
		public static bool operator <(ScaleFactor left, ScaleFactor right) {
			return left.numerator * right.denominator < left.denominator * right.numerator;
		}
		
		public static bool operator >(ScaleFactor left, ScaleFactor right) {
			return left.numerator * right.denominator > left.denominator * right.numerator;
		}
		
		public static bool operator <=(ScaleFactor left, ScaleFactor right) {
			return left.numerator * right.denominator <= left.denominator * right.numerator;
		}
		
		public static bool operator >=(ScaleFactor left, ScaleFactor right) {
			return left.numerator * right.denominator >= left.denominator * right.numerator;
		}
		
		public override bool Equals(object obj) {
			// Equality goes through ==, so it compares values rather than stored parts.
			return obj is ScaleFactor && (ScaleFactor)obj == this;
		}

		public override int GetHashCode()
		{
			return numerator ^ denominator;
		}
		
		/// <summary>
		/// Возвращает представление указанного масштаба в виде числа с плавающей точкой, т.е. фактически значение <see cref="Numerator"/>/<see cref="Denominator"/>.
		/// </summary>
		public double ToDouble()
		{
			return (double)numerator / (double)denominator;
		}
		
		public override string ToString()
		{
			// The value is shown as a percentage: 5/4 gives 125.
			return (ToDouble() * 100).ToString(Localization.PercentFormat());
		}
		
		/// <summary>
		/// Возвращает значение <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public double ScaleDouble(double actual) {
			// Multiplying before dividing means integer results truncate only once.
			return actual * numerator / denominator;
		}
		
		/// <summary>
		/// Возвращает значение <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public float ScaleFloat(float actual) {
			return actual * numerator / denominator;
		}
		
		/// <summary>
		/// Возвращает значение <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public int ScaleInt(int actual) {
			// With 3/2, ScaleInt(7) is 21 / 2 = 10.
			return actual * numerator / denominator;
		}
		
		/// <summary>
		/// Возвращает точку <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public PointF ScalePointF(PointF actual) {
			return new PointF(ScaleFloat(actual.X), ScaleFloat(actual.Y));
		}
		
		/// <summary>
		/// Возвращает точку <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public Point ScalePoint(Point actual) {
			return new Point(ScaleInt(actual.X), ScaleInt(actual.Y));
		}
		
		/// <summary>
		/// Возвращает размер <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public SizeF ScaleSizeF(SizeF actual) {
			return new SizeF(ScaleFloat(actual.Width), ScaleFloat(actual.Height));
		}
		
		/// <summary>
		/// Возвращает размер <paramref name="actual"/> в масштабе этого экземпляра.
		/// </summary>
		public Size ScaleSize(Size actual) {
			return new Size(ScaleInt(actual.Width), ScaleInt(actual.Height));
		}
		
		/// <summary>
		/// Возвращает значение <paramref name="scaled"/>, представленное в исходном масштабе.
		/// </summary>
		public double UnscaleDouble(double scaled) {
			return scaled * denominator / numerator;
		}
		
		/// <summary>
		/// Возвращает значение <paramref name="scaled"/>, представленное в исходном масштабе.
		/// </summary>
		public float UnscaleFloat(float scaled) {
			return scaled * denominator / numerator;
		}
		
		/// <summary>
		/// Возвращает значение <paramref name="scaled"/>, представленное в исходном масштабе.
		/// </summary>
		public int UnscaleInt(int scaled) {
			// Truncation means a round trip may not restore the input: with 3/2, UnscaleInt(10) is
			// 20 / 3 = 6, not 7.
			return scaled * denominator / numerator;
		}
		
		/// <summary>
		/// Возвращает точку, у которой координата X приведена к исходному масштабу, а координата Y масштабирована.
		/// </summary>
		public PointF UnscaleXScaleYPointF(PointF scaled) {
			return new PointF(UnscaleFloat(scaled.X), ScaleFloat(scaled.Y));
		}
		
		/// <summary>
		/// Возвращает точку, у которой координата X приведена к исходному масштабу, а координата Y масштабирована.
		/// </summary>
		public Point UnscaleXScaleYPoint(Point scaled) {
			return new Point(UnscaleInt(scaled.X), ScaleInt(scaled.Y));
		}
		
		/// <summary>
		/// Возвращает размер, у которого ширина приведена к исходному масштабу, а высота масштабирована.
		/// </summary>
		public SizeF UnscaleXScaleYSizeF(SizeF scaled) {
			return new SizeF(UnscaleFloat(scaled.Width), ScaleFloat(scaled.Height));
		}
		
		/// <summary>
		/// Возвращает размер, у которого ширина приведена к исходному масштабу, а высота масштабирована.
		/// </summary>
		public Size UnscaleXScaleYSize(Size scaled) {
			return new Size(UnscaleInt(scaled.Width), ScaleInt(scaled.Height));
		}
		
		/// <summary>
		/// Возвращает числитель масштаба.
		/// </summary>
		public int Numerator()
		{
			return numerator;
		}
		
		/// <summary>
		/// Возвращает знаменатель масштаба.
		/// </summary>
		public int Denominator()
		{
			return denominator;
		}
	}
}
