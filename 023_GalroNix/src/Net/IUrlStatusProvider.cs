namespace GalroNix.Net
{
    /// <summary>
    ///  Provides url status.
    /// </summary>
    public interface IUrlStatusProvider
    {
        /// <summary>
        ///  Checks whether the url which represents site resource is available.
        /// </summary>
        /// <param name="url"> Url. </param>
        /// <returns> Returns  <see langword="true"/>  if the target url is available, otherwise  <see langword="false"/> . </returns>
        bool IsAvailable(string url);
    }
}
