/*
 * Reports, through one read-only flag, whether the component is in design mode.
 */
namespace GalroNix.Windows
{
  public interface IDesignModeProvider
  {
    bool IsDesignMode { get; }
  }
}
