namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// A program's conversion, run by the main window on each file its filter takes.
	/// </summary>
	public abstract class WeConvertTransform
	{
		/// <summary>
		/// The extension of the output files, with its dot; null keeps the source's.
		/// </summary>
		public string TargetExtension;

		public abstract void Convert(string source, string target);

		public abstract Filter Filter { get; }
	}
}
