namespace GalroNix.Windows.DataBinding.Fluent
{
  /// <summary>
  /// Step of the fluent binding syntax that chooses the binding mode.
  /// </summary>
  public interface IModeSelection<TNext> : IHideObjectMembers
  {
  }

  /// <summary>
  /// Step of the fluent binding syntax that chooses the value converter.
  /// </summary>
  public interface IConverterSelection<TNext, TConverter> : IHideObjectMembers
  {
  }

  /// <summary>
  /// Options of a binding to one source.
  /// </summary>
  public interface ISingleSourceBindingOptions : IConverterSelection<ISingleSourceBindingOptions, GalroNix.Windows.Data.IValueConverter>,
    IModeSelection<ISingleSourceBindingOptions>, IActivation
  {
  }
}
