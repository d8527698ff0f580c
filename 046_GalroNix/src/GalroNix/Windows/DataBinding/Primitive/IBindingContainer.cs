/*
 * Describes a node that holds bindings, links to its enclosing container, and supplies an
 * ISynchronizeInvoke for marshalling calls.
 */
using System.Collections.Generic;

namespace GalroNix.Windows.DataBinding.Primitive
{
  public interface IBindingContainer
  {
    IBindingContainer Container { get; }
    IEnumerable<BindingBase> Bindings { get; }
    System.ComponentModel.ISynchronizeInvoke SynchronizationContext { get; }
  }
}
