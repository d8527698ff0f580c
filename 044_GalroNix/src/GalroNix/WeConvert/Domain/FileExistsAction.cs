namespace GalroNix.WeConvert.Domain
{
	/// <summary>
	/// What a conversion does when its output file is there already.
	/// </summary>
	public enum FileExistsAction
	{
		Rename,
		Overwrite,
		Skip,
	}
}
