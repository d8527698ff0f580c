/*
 * Five status values; OK is zero, so uninitialized fields default to it.
 */
namespace GalroNix.PelvaRio.Presentation
{
    public enum SectionProblemState
    {
        OK,
        Error,
        Wait,
        Processing,
        Idle
    }
}
