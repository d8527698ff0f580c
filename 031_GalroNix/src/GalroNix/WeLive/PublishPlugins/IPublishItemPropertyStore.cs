/*
 * Lets a caller read one typed property of a published item.
 */
using System;

namespace GalroNix.WeLive.PublishPlugins
{
  public interface IPublishItemPropertyStore : IDisposable
  {
    bool GetValue<T>(String propertyName, ref T propertyValue);
  }
}
