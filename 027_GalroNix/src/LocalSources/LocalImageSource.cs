/*
 * Supplies gallery images from a local folder, starting at the user's Pictures folder. Initialize
 * sets the folder and GetImages reloads from it. LoadImages disposes the old PhotoItems, refills
 * the base class's Images list and raises ImagesChanged so listeners refresh.
 */
namespace LocalSources {
    using System;

    using Gallery;
    using Imaging;
    using Sources;

    class LocalImageSource : ImageSourceBase {
        string m_folder;

        public string GetSelectedSourceName() {
            return m_folder;
        }

        public void SetSelectedSourceName(string value) {
            m_folder = value;
        }

        public override string SourceName {
            get {
                return GetSelectedSourceName();
            }
        }

        /// <summary>
        /// Each old item is disposed before Clear so its image resources are released. The folder
        /// argument does not change m_folder, so SourceName keeps the selected folder even when
        /// another folder is loaded.
        /// </summary>
        public void LoadImages(string folder){
            foreach (var item in Images) {
                item.Dispose();
            }
            Images.Clear();
            // ImageUtil fills the cleared Images list in place; ImagesChanged is raised only
            // afterwards, so listeners see the finished list.
            ImageUtil.GetImagesFromFolder(folder, Images);
            RaiseImagesChanged();
        }

        /// <summary>
        /// Gets the images background.
        /// </summary>
        public override void GetImages() {
            LoadImages(GetSelectedSourceName());
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize() {
            // Until this method or SetSelectedSourceName runs, the folder is null and GetImages
            // passes null to LoadImages.
            SetSelectedSourceName(DefaultFolder);
        }

        /// <summary>
        /// Read once, when the type is first used.
        /// </summary>
        static readonly string DefaultFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
    }
}
