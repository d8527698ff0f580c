using System;
using System.Linq.Expressions;

namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Provides fluent interface for specifying multiple sources for either one-way or two-way
  /// binding.
  /// </summary>
  public interface IMultiSourceBindingOptions : IModeSelection<IMultiSourceBindingOptions>
  {
    /// <summary>
    /// Specifies additional source of the binding.
    /// </summary>
    /// <param name="sourceObject">The source object.</param>
    /// <param name="sourcePath">The source path.</param>
    /// <returns>Fluent interface providing support for multiple sources and/or ancillary actions.</returns>
    ISubsequentSourceBindingOptions To(object sourceObject, string sourcePath);

    /// <summary>
    /// Specifies additional source of the binding.
    /// </summary>
    /// <typeparam name="TSource">Type of the source . Inferred.</typeparam>
    /// <param name="sourceObject">The source object.</param>
    /// <param name="sourceExpression">The source expression.</param>
    /// <returns>Fluent interface providing support for multiple sources and/or ancillary actions.</returns>
    ISubsequentSourceBindingOptions To<TSource>(TSource sourceObject, Expression<Func<TSource, object>> sourceExpression);
  }
}
