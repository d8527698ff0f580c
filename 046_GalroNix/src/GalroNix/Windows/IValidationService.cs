/*
 * Validates an object, or one named property of it, and returns a sequence of strings.
 */
using System.Collections.Generic;

namespace GalroNix.Windows
{
  public interface IValidationService
  {
    IEnumerable<string> Validate(object target);
    IEnumerable<string> Validate(object target, string propertyName);
  }
}
