namespace GalroNix.Windows.SearchManagement
{
  /// <summary>
  /// The input control that search keywords are typed into.
  /// </summary>
  public interface ISearchInputControl : IInputControl
  {
  }
}
