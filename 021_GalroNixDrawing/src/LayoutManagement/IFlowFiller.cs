/*
 * Declares one read-only integer length, FillLength, for implementers.
 */
namespace GalroNix.Drawing.LayoutManagement {
	public interface IFlowFiller {
		int FillLength {
			get;
		}
	}
}
