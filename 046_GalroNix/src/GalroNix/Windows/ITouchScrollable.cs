namespace GalroNix.Windows
{
  /// <summary>
  /// Content scrolled by touch; TouchScrollTop and TouchScrollBottom bound the scroll range.
  /// </summary>
  public interface ITouchScrollable
  {
    float TouchScrollTop { get;}
    float TouchScrollBottom { get;}

    /// <summary>
    /// Current scroll position of the scrollable
    /// </summary>
    /// <remarks>
    /// Values between 0 and 1 corresponding 
    /// to <see cref="TouchScrollTop"/> 
    /// and <see cref="TouchScrollBottom"/>
    /// </remarks>
    float TouchScrollCurrent { get; set; }
    /// <summary>
    /// Size of one page, used as the step when scrolling by page.
    /// </summary>
    float TouchPageSize { get; }
  }
}
