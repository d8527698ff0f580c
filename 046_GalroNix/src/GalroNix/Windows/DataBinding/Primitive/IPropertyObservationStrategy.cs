/*
 * Tries to attach an observation to a named property of an object, returning an
 * IPropertyObservation.
 */
namespace GalroNix.Windows.DataBinding.Primitive
{
  public interface IPropertyObservationStrategy
  {
    IPropertyObservation AttemptAttach(object obj, string propertyName);
  }
}
