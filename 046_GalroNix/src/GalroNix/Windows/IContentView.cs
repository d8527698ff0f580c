/*
 * Describes a view whose content is an arbitrary object that can be read and replaced.
 */
namespace GalroNix.Windows
{
  public interface IContentView
  {
    object Content { get;set; }
  }
}
