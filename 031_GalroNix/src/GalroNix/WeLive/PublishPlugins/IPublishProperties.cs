/*
 * Hands out a disposable property store for one media item.
 */
using System;

namespace GalroNix.WeLive.PublishPlugins
{
  public interface IPublishProperties : IDisposable
  {
    IPublishItemPropertyStore GetItemProperties(String mediaObjectId);
  }
}
