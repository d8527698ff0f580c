using System;
using System.ComponentModel;

namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Hides the GetType behaviour for all fluent interfaces.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public interface IHideObjectMembers
  {
    /// <summary>
    /// Gets the GetType value.
    /// </summary>
    /// <returns></returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    new Type GetType();
  }
}
