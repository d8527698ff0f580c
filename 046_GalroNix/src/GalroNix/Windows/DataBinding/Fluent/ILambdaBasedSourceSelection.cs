using System;
using System.Linq.Expressions;

namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Provides fluent interface for designating the object part of
  /// the source to bind to.
  /// </summary>
  public interface ILambdaBasedSourceSelection : IHideObjectMembers
  {
    /// <summary>
    /// Specifies the source object as sourceObject.
    /// </summary>
    /// <typeparam name="TSource">Type of the source . Inferred.</typeparam>
    /// <param name="sourceObject">The source object.</param>
    /// <param name="sourceExpression">The source expression that designates
    /// the path in type safe manner.</param>
    /// <returns>Fluent interface that provides additional binding options.</returns>
    ISingleSourceBindingOptions To<TSource>(TSource sourceObject, Expression<Func<TSource, object>> sourceExpression);
  }
}
