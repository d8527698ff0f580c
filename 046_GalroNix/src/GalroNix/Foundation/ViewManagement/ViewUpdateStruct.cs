/*
 * Carries the drive, object and selection status texts, plus an access-denied flag, for one view
 * update.
 */
namespace GalroNix.Foundation.ViewManagement
{
    public class ViewUpdateStruct
    {
        public string DriveStatus;
        public string ObjectStatus;
        public string SelectedObjectStatus;
        public bool AccessDenied;
    }
}
