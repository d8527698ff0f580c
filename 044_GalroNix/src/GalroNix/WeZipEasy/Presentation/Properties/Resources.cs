namespace GalroNix.WeZipEasy.Presentation.Properties
{
    /// <summary>
    /// WeZipEasy's images and messages (Resources.resx beside it; the images are blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("GalroNix.WeZipEasy.Presentation.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap AddFiles_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AddFiles_32"); } }
        internal static global::System.Drawing.Bitmap AddFolder_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AddFolder_16"); } }
        internal static global::System.Drawing.Bitmap AddFolder_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AddFolder_32"); } }
        internal static global::System.Drawing.Bitmap Compress_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Compress_128"); } }
        internal static global::System.Drawing.Bitmap Configuration_64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Configuration_64"); } }
        internal static global::System.Drawing.Bitmap Exit_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Exit_16"); } }
        internal static global::System.Drawing.Bitmap Extract_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Extract_128"); } }
        internal static global::System.Drawing.Bitmap FileAssociation_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FileAssociation_16"); } }
        internal static global::System.Drawing.Bitmap FileAssociation_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FileAssociation_32"); } }
        internal static global::System.Drawing.Bitmap Install_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Install_128"); } }
        internal static global::System.Drawing.Bitmap Open_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Open_16"); } }
        internal static global::System.Drawing.Bitmap Purchase_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Purchase_16"); } }
        internal static global::System.Drawing.Bitmap Repair_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Repair_16"); } }
        internal static global::System.Drawing.Bitmap Repair_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Repair_32"); } }
        internal static global::System.Drawing.Bitmap Reset_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Reset_16"); } }
        internal static global::System.Drawing.Bitmap Security_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Security_128"); } }
        internal static global::System.Drawing.Bitmap Select_File_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Select_File_128"); } }
        internal static global::System.Drawing.Bitmap Select_Folder_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Select_Folder_128"); } }
        internal static global::System.Drawing.Bitmap Shopping_Cart_64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Shopping_Cart_64"); } }
        internal static global::System.Drawing.Bitmap Smart_Application_128 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Smart_Application_128"); } }
        internal static global::System.Drawing.Bitmap Tick_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Tick_16"); } }
        internal static global::System.Drawing.Bitmap Tick_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Tick_32"); } }
        internal static global::System.Drawing.Bitmap Zip_Email_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Zip_Email_16"); } }
        internal static global::System.Drawing.Bitmap Zip_Email_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Zip_Email_32"); } }
        internal static global::System.Drawing.Bitmap Zip_Folder_Email_16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Zip_Folder_Email_16"); } }
        internal static global::System.Drawing.Bitmap Zip_Folder_Email_32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Zip_Folder_Email_32"); } }

        internal static string AssociateFileTypeConfirm { get { return ResourceManager.GetString("AssociateFileTypeConfirm"); } }
        internal static string FailedToAssociateFileType { get { return ResourceManager.GetString("FailedToAssociateFileType"); } }
        internal static string NotSupportSpecifiedFile { get { return ResourceManager.GetString("NotSupportSpecifiedFile"); } }
    }
}
