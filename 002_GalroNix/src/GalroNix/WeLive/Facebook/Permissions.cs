namespace GalroNix.WeLive.Facebook
{
  /// <summary>
  /// Holds the access permissions of an account.
  /// </summary>
  public class Permissions
  {
    private bool photoAccess;
    private bool videoAccess;
    private bool albumAccess;

    /// <summary>
    /// Creates a new permission object from the supplied parameters.
    /// </summary>
    /// <param name="photoAccess">Photo access permission.</param>
    /// <param name="videoAccess">Video access permission.</param>
    /// <param name="albumAccess">Album access permission.</param>
    public Permissions(bool photoAccess, bool videoAccess, bool albumAccess)
    {
      this.photoAccess = photoAccess;
      this.videoAccess = videoAccess;
      this.albumAccess = albumAccess;
    }

    /// <summary>
    /// Does an account have photo access.
    /// </summary>
    /// <returns>True if the account has the following permission;
    /// otherwise false.</returns>
    public bool GetPhotoAccess()
    {
      return this.photoAccess;
    }

    /// <summary>
    /// Does an account have video access.
    /// </summary>
    /// <returns>True if the account has the following permission;
    /// otherwise false.</returns>
    public bool GetVideoAccess()
    {
      return this.videoAccess;
    }

    /// <summary>
    /// Does an account have album access.
    /// </summary>
    /// <returns>True if the account has the following permission;
    /// otherwise false.</returns>
    public bool GetAlbumAccess()
    {
      return this.albumAccess;
    }
  }
}
