/*
 * Raises ValueChanged for an observed property and can be detached, given the object and property
 * name.
 */
using System;

namespace GalroNix.Windows.DataBinding.Primitive
{
  public interface IPropertyObservation
  {
    event EventHandler<System.EventArgs> ValueChanged;
    void Detach(object obj, string propertyName);
  }
}
