namespace GalroNix.WeConvert.Domain
{
	/// <summary>
	/// Where the converter family's main window writes each output file.
	/// </summary>
	public enum OutputLocationMode
	{
		SourceFolder,
		SpecifiedFolder,
		OverwriteOriginalFile,
	}
}
