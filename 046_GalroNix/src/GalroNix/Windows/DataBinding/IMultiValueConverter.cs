/*
 * Converts several source values into one target value of a given type, and back into one value
 * per requested source type.
 */
using System;

namespace GalroNix.Windows.DataBinding
{
  public interface IMultiValueConverter
  {
    object ConvertSourcesToTarget(object[] values, Type type, object parameter);
    object[] ConvertTargetToSources(object value, Type[] types, object parameter);
  }
}
