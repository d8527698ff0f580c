/*
 * Pairs a KeyGesture with an Execute call whose bool result reports the outcome.
 */
namespace GalroNix.Windows.Input
{
  public interface IKeyBinding
  {
    KeyGesture Gesture { get; set; }
    bool Execute();
  }
}
