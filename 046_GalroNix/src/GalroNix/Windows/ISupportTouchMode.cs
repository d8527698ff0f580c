/*
 * Lets a component's touch mode be switched on or off through one flag.
 */
namespace GalroNix.Windows
{
  public interface ISupportTouchMode
  {
    bool TouchMode { get; set; }
  }
}
