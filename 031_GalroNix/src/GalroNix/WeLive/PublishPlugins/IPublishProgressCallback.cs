/*
 * Lets a publisher report percent progress and poll for cancellation.
 */
using System;

namespace GalroNix.WeLive.PublishPlugins
{
  public interface IPublishProgressCallback : IDisposable
  {
    bool Canceled();
    void SetPublishProgress(int percentComplete);
  }
}
