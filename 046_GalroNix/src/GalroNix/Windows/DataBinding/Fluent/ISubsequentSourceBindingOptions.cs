using System;
using System.Linq.Expressions;

namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Provides fluent interface for designating the object part of
  /// the source to bind to.
  /// </summary>
  public interface ISubsequentSourceBindingOptions : IConverterSelection<ISubsequentSourceBindingOptions, GalroNix.Windows.Data.IValueConverter>,
    IModeSelection<ISubsequentSourceBindingOptions>, IActivation
  {
    /// <summary>
    /// Specifies the additional source as string path relative to sourceObject.
    /// </summary>
    /// <param name="sourceObject">The source object. May be null if the path is absolute.</param>
    /// <param name="sourcePath">The source path.</param>
    /// <returns>Fluent interface for designating additional properites of the binding.</returns>
    ISubsequentSourceBindingOptions AndTo(object sourceObject, string sourcePath);

    /// <summary>
    /// Specifies the additional source object as sourceObject.
    /// </summary>
    /// <typeparam name="TSource">Type of the source . Inferred.</typeparam>
    /// <param name="sourceObject">The source object.</param>
    /// <param name="sourceExpression">The source expression that designates
    /// the path in type safe manner.</param>
    /// <returns>Fluent interface that provides additional binding options.</returns>
    ISubsequentSourceBindingOptions AndTo<TSource>(TSource sourceObject, Expression<Func<TSource, object>> sourceExpression);
  }
}
