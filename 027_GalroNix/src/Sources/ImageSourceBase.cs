namespace Sources {
    using System;
    using System.Collections.Generic;

    using Gallery;
    using ImageSources;

    /// <summary>
    /// Base for image sources that keep their own list. Derived classes fill m_images in GetImages
    /// and then call RaiseImagesChanged.
    /// </summary>
    abstract class ImageSourceBase : IImageSource {
        /// <summary>
        /// Gets the name of source. It's viewed by user.
        /// </summary>
        /// <value>The name of the source.</value>
        public abstract String SourceName { get; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public abstract void Initialize();

        /// <summary>
        /// Gets exception thrown in image source background thread.
        /// </summary>
        /// <value>The error exception.</value>
        public Exception ErrorException { get; set; }

        /// <summary>
        /// Gets images.
        /// </summary>
        /// <value>The images.</value>
        public virtual List<PhotoItem> Images {
            // Returns the live list, not a copy. LocalImageSource clears and refills it in place.
            get {
                return m_images;
            }
        }   

        /// <summary>
        /// List of loaded images.
        /// </summary>
        protected List<PhotoItem> m_images = new List<PhotoItem>();
        
        /// <summary>
        /// Gets the images background.
        /// </summary>
        public abstract void GetImages();

        /// <summary>
        /// Occurs when [images is asynchronously changed].
        /// </summary>
        public event EventHandler ImagesChanged;

        /// <summary>
        /// Handlers run on the thread that calls this, which may be a background thread rather than
        /// the UI thread.
        /// </summary>
        protected void RaiseImagesChanged(){
            if (ImagesChanged != null) {
                ImagesChanged(this, EventArgs.Empty);
            }
        }       
    }
}
