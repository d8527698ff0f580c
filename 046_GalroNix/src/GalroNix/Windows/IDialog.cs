using System.Windows.Forms;

namespace GalroNix.Windows
{
  /// <summary>
  /// Show returns at once; ShowDialog blocks until closed and returns null when no result was set.
  /// </summary>
  public interface IDialog
  {
    /// <summary>
    /// Shows the dialog.
    /// </summary>
    /// <param name="owner">the owner view</param>
    void Show(object owner);
    /// <summary>
    /// Opens the dialog modal and waits for the result
    /// </summary>
    /// <param name="owner">the owner view</param>
    /// <returns>the dialog result</returns>
    bool? ShowDialog(object owner);
    /// <summary>
    /// Shows the dialog without an owner.
    /// </summary>
    void Show();
  }
}
