using System.Linq.Expressions;

namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Provides fluent interface for specifying the object part of the source to bind to.
  /// </summary>
  public interface IPathBasedSourceSelection : IHideObjectMembers
  {
    /// <summary>
    /// Specifies the source as string path relative to sourceObject.
    /// </summary>
    /// <param name="sourceObject">The source object. May be null if the path is absolute.</param>
    /// <param name="sourcePath">The source path.</param>
    /// <returns>Fluent interface for designating additional properites of the binding.</returns>
    ISingleSourceBindingOptions To(object sourceObject, string sourcePath);
  }
}
