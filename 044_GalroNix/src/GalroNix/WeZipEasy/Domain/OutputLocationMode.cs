/*
 * Chooses the output location: the source folder or a specified folder.
 */
namespace GalroNix.WeZipEasy.Domain
{
	public enum OutputLocationMode
	{
		SourceFolder,
		SpecifiedFolder,
	}
}
