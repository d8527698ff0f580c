using System.Drawing;

namespace GalroNix.Framework.Services
{
    /// <summary>
    /// Images by key from the application's IWindowsImageService; null when the application has
    /// none or it knows no such image.
    /// </summary>
    public static class WindowsImageService
    {
        public static Image Image(string key)
        {
            IWindowsImageService service = IocService.GetSingle<IWindowsImageService>();
            return service == null ? null : service.Image(key);
        }
    }
}
