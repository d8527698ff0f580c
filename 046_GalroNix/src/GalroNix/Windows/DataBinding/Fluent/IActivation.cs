namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Provides the abiltiy to execute the binding request.
  /// </summary>
  public interface IActivation : IHideObjectMembers
  {
    /// <summary>
    /// Executes the binding.
    /// </summary>
    void Activate();
  }
}
