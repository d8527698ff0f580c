/*
 * Contract for a named photo source that loads images into a list, raises an event when they
 * change, and keeps a settable error.
 */
using System;
using System.Collections.Generic;
using Gallery;
namespace ImageSources {
    interface IImageSource {
        void GetImages();
        List<PhotoItem> Images { get; }
        event EventHandler ImagesChanged;
        void Initialize();
        Exception ErrorException { get; set; }
         string SourceName { get; }
    }
}
