/*
 * Lets other code ask the component showing the splash screen to close it.
 */
namespace GalroNix.AppFramework.Splash
{
    public interface ISplashService
    {
        void CloseSplash();
    }
}
