/*
 * Contract that maps a source path to the path where its output goes.
 */
namespace GalroNix.Abstractions
{
	public interface IOutputPathProvider
	{
		string GetOutputPath(string sourcePath);
	}
}
