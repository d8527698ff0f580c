/*
 * Fetches an RSS feed for a search term over HTTP, parses its items into PhotobucketImage records
 * and turns them into PhotoItem lists for the gallery. Search builds the request URL and reads the
 * body, and ParseResults walks the XML. GetImages returns a new list paged from the offset, while
 * FillImages refills a caller's list from the first page. Network failures show a message box;
 * GetImages then returns null and FillImages leaves the cleared list empty.
 */
namespace Photobucket {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;

	using Gallery;
	using ImageProviders;
	using GalroNix.WeClipart.Presentation.Properties;

	class PhotobucketSource : IImageProvider {
		public List<PhotoItem> GetImages(string query, int count, int offset) {
			List<PhotoItem> list = new List<PhotoItem>();

			List<PhotobucketImage> searchResults = null;

			try {
				// Pages hold 20 results, so integer division maps the offset to a zero-based page:
				// offset 45 gives page 2, and offset 19 gives page 0.
				searchResults = Search(query, offset / 20);
			} catch (WebException) {
				MessageBox.Show(Resources.FailedToGetClipart);
				return null;
			}

			foreach (var searchResult in searchResults) {
				// No thumbnail URL is passed here, whereas FillImages uses the full link for both.
				list.Add(new PhotoItem(searchResult.Link, null));
			}

			return list;
		}

		public static void FillImages(string query, int count, List<PhotoItem> icons) {
            // Clearing first leaves the list empty after a network failure rather than holding
            // stale results. This path reads page 0 only.
            icons.Clear();

            List<PhotobucketImage> searchResults = null;
            
            try {
                searchResults = Search(query);
            } catch (WebException exc) {
                MessageBox.Show(Resources.FailedToGetClipart, "GalroNix Weclipart");
                return;
            }
            

            foreach (var searchResult in searchResults) {
				icons.Add(new PhotoItem(searchResult.Link, searchResult.Link));
			}
		}

		public static List<PhotobucketImage> Search(string searchString, int page = 0) {
			// EscapeDataString encodes the term for the path, so "red car" becomes red%20car, and
			// the page number follows as the last segment.
			string url = string.Format("http://www.openclipart.org/media/feed/rss/sq/{0}/{1}", Uri.EscapeDataString(searchString), page);

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

			string str = string.Empty;

			// The nested using blocks dispose the reader, stream and response even if reading
			// fails. The whole body is read as UTF-8 before any parsing starts.
			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
				using (Stream stream = response.GetResponseStream()) {
					using (StreamReader reader = new StreamReader(stream, Encoding.UTF8)) {
						str = reader.ReadToEnd();
					}    
				}    
			}

			return ParseResults(str);
		}

        public static List<PhotobucketImage> ParseResults(string str) {
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver, external resources the feed refers to, such as a DTD, are not
			// fetched while loading.
			xmlDocument.XmlResolver = null;
			xmlDocument.PreserveWhitespace = true;
			xmlDocument.LoadXml(str);

			// Each item element under rss/channel becomes one result, in document order; a feed
			// with no items yields an empty list.
			XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//rss/channel/item");

            List<PhotobucketImage> list = new List<PhotobucketImage>();
          
            foreach (XmlElement xmlElement in xmlNodeList) {
				PhotobucketImage item = new PhotobucketImage();

				// Link comes from the enclosure's url attribute, the thumbnail from the url of its
				// clipart:id child and Title from its title child. If one of these children is
				// missing, the indexer returns null and the following call throws.
				XmlElement enclosure = xmlElement["enclosure"];
				
				item.Link = enclosure.GetAttribute("url");
                item.SetThumbnailUrl(enclosure["clipart:id"].GetAttribute("url"));
				item.Title = enclosure["title"].InnerText;
                list.Add(item);

			}

			return list;
		}

		/// <summary>
		/// Holder for one parsed feed item. ParseResults sets only Link, the thumbnail URL and
		/// Title, so the other fields keep their defaults.
		/// </summary>
		public class PhotobucketImage {
			string m_title;    
			string m_link;
			string m_id;
			int m_size;
			DateTime m_date;
			string m_tags;
			string m_description;
			string m_thumbnailUrl;

			public string Title {
				get {
					return m_title;
				}
				set {
					m_title = value;
				}
			}

            public string Link {
                get {
                    return m_link;
                }
                set {
                    m_link = value;
                }
            }

            public string Id {
                get {
                    return m_id;
                }
                set {
                    m_id = value;
                }
            }

            public int Size {
                get {
                    return m_size;
                }
                set {
                    m_size = value;
                }
            }

            public DateTime GetDate() {
                return m_date;
            }

            public void SetDate(DateTime value) {
                m_date = value;
            }

            public string GetTags() {
                return m_tags;
            }

            public void SetTags(string value) {
                m_tags = value;
            }

            public string Description {
                get {
                    return m_description;
                }
                set {
                    m_description = value;
                }
            }

            public string GetThumbnailUrl() {
                return m_thumbnailUrl;
            }

            public void SetThumbnailUrl(string value) {
                m_thumbnailUrl = value;
            }
        }
	}
}
