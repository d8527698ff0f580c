/*
 * Exposes a readable and writable value with its change event, a normalized value, and the
 * property's type and name.
 */
using System;

namespace GalroNix.Windows.DataBinding.Primitive
{
  public interface IBindingExpression
  {
    object Value { get; set; }
    event EventHandler<System.EventArgs> ValueChanged;
    object NormalizedValue { get;}
    Type PropertyType { get;}
    string PropertyName { get; }
  }
}
