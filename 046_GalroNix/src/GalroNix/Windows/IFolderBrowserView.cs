using System;
using System.Windows.Forms;

namespace GalroNix.Windows
{
  /// <summary>
  /// Interface for folder browser.
  /// </summary>
  public interface IFolderBrowserView : IDisposable
  {
    /// <summary>
    /// Gets or sets the name of the selected path.
    /// </summary>
    string SelectedPath { get;set; }
    /// <summary>
    /// Gets or sets the root folder.
    /// </summary>
    System.Environment.SpecialFolder RootFolder { set;get; }
    /// <summary>
    /// Gets or sets the description of the folder browser dialog.
    /// </summary>
    string Description { get;set; }
    /// <summary>
    /// Shows the browser dialog.
    /// </summary>
    /// <param name="ownerObject">Owner dialog object.</param>
    /// <returns>Dialog result.</returns>
    bool? ShowDialog(object ownerObject);
    /// <summary>
    /// Shows the browser dialog.
    /// </summary>
    /// <returns>Dialog result.</returns>
    bool? ShowDialog();
  }
}
