/*
 * Contract for fetching one page of photo items that match a keyword.
 */
using System.Collections.Generic;
using Gallery;
namespace ImageProviders {
    interface IImageProvider {
        List<PhotoItem> GetImages(string keyword, int pageIndex, int pageSize);
    }
}
