/*
 * Lists the five states a file item can report while processing.
 */
namespace GalroNix.WeConvert.Domain
{
	public enum FileItemState
	{
		OK,
		Error,
		Wait,
		Processing,
		Idle,
	}
}
