/*
 * Declares a delegate that maps one object value to another object.
 */
using System;

namespace GalroNix.Windows.Data
{
  public delegate Object ValueConvertDelegate(Object value);
}
