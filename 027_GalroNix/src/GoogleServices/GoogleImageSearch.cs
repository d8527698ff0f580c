/*
 * Runs an image query through the GSearch client and converts each result into a PhotoItem with
 * its full URL, thumbnail, text and pixel size. One class serves both the general search entry and
 * the per-site entries, depending on whether a domain was given when it was built.
 */
namespace GoogleServices {
    using System;
    using System.Collections.Generic;

    using GalroNix.WeClipart.Presentation.Properties;
    using GSearch;
    using System.Drawing;
    using Gallery;
    using ImageProviders;

    class GoogleImageSearch : IImageProvider {
        string m_searchEngineDomain;

        /// <summary>
        /// Null by default; the catalog passes a domain to restrict results to one site.
        /// </summary>
        public GoogleImageSearch(string searchEngineDomain = null){
            m_searchEngineDomain = searchEngineDomain;
        }

        public List<PhotoItem> GetImages(string query, int count, int offset) {
            List<PhotoItem> list = new List<PhotoItem>();

            GImageSearch imageSearch = new GImageSearch();
            ImageSearchArgs gimageArgs = new ImageSearchArgs();
            gimageArgs.Terms = query;
            gimageArgs.HostLang = SearchHostLang.English;
            gimageArgs.ResultSize = SearchResultSize.Large;

            // The offset is passed through unchanged as the start index of the first result.
            gimageArgs.StartIndex = offset;

            if (!String.IsNullOrEmpty(m_searchEngineDomain)) {
                gimageArgs.SearchDomain = m_searchEngineDomain;
            }

            // Any exception from the search shows a message box and returns null instead of an
            // empty list, so callers must check for null.
            GImageResponse gimageResponse = null;
            try {
                gimageResponse = imageSearch.Search(gimageArgs);
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show(Resources.FailedToGetClipart, "GalroNix Weclipart");
                return null;
            }

            // Result order is kept, and titles and descriptions come from the unformatted fields.
            foreach (var gimageResult in gimageResponse.Response.Results) {
                PhotoItem image = new PhotoItem(gimageResult.UnescapedUrl, gimageResult.TbUrl);
                image.Description = gimageResult.ContentNoFormatting;
                image.Title = gimageResult.TitleNoFormatting;
                image.Size = new Size(gimageResult.Width, gimageResult.Height);
                list.Add(image);
            }
            
            return list;
        }
    }
}
