/*
 * Builds the fixed catalog of image services shown to the user, grouped into five named
 * categories. The constructor creates each category, adds it to Categories, then adds entries that
 * pair a provider with display text and icons. Entries for single sites come from
 * AddSearchEngineService, which wraps a Google image search limited to one domain. Each entry's
 * Category string is the same resource used to name its group. Only Categories is filled here; the
 * other public lists start empty.
 */
namespace Catalog {
    using System.Collections.Generic;

    using GalroNix.Framework;
    using GalroNix.WeClipart.Core;
    using GalroNix.WeClipart.Presentation.Properties;
    using Categories;
    using Entries;
    using Flickr;
    using GoogleServices;
    using IconFinder;
    using OpenClipart;
    using Photobucket;
    using PhotoApi;

    /// <summary>
    /// Every instance rebuilds the whole catalog in its constructor, so two instances hold separate
    /// but identical categories and provider objects.
    /// </summary>
    class ClipartCatalog : DefaultObject<ClipartCatalog> {
        public List<ClipartItem> Services = new List<ClipartItem>();
        public List<ClipartItem> RecentServices = new List<ClipartItem>();
        /// <summary>
        /// Filled in display order by the constructor: image search, art search, social media, the
        /// second social group, then posts.
        /// </summary>
        public List<ClipartCategory> Categories = new List<ClipartCategory>();
        /// <summary>
        /// Each SiteInfo is only a domain and display name pair; the constructor adds none, because
        /// site entries go straight into their category.
        /// </summary>
        public List<SiteInfo> SearchEngines = new List<SiteInfo>();

        public class SiteInfo {
            string m_domain;
            public string Domain {
                get {
                    return m_domain;
                }
                set {
                    m_domain = value;
                }
            }

            string m_name;
            public string Name {
                get {
                    return m_name;
                }
                set {
                    m_name = value;
                }
            }
        }

        public ClipartCatalog() {
            // Each category is added to Categories before its items; the list keeps the reference,
            // so items added afterwards still appear through it.
            ClipartCategory searchCategory = new ClipartCategory(Resources.ImageSearchCategoryName);
            Categories.Add(searchCategory);
            // Both image-search entries set large and small icons; later entries may leave
            // ImageSmall null, so anything drawing entries must accept a missing small icon.
            searchCategory.Items.Add(new ClipartItem(){
                Service = new GoogleImageSearch(),

                Text = Resources.GoogleLarge,
                Description = Resources.GoogleDescription,
                Image = Resources.Google32,
                ImageSmall = Resources.Google16,
                Category = Resources.ImageSearchCategoryName,
            });
            searchCategory.Items.Add(new ClipartItem(){
                Service = new PhotoSearchClient(),

                Text = Resources.BingLarge,
                Description = Resources.BingDescription,
                Image = Resources.Bing32,
                ImageSmall = Resources.Bing16,
                Category = Resources.ImageSearchCategoryName,
            });

            ClipartCategory clipartCategory = new ClipartCategory(Resources.ArtSearchCategoryName);
            Categories.Add(clipartCategory);
            clipartCategory.Items.Add(new ClipartItem(){
                Service = new OpenClipartImageSource(),

                Text = Resources.OpenclipartLarge,
                Description = Resources.OpenclipartDescription,
                Image = Resources.Openclipart32,
                ImageSmall = Resources.Openclipart16,
                Category = Resources.ArtSearchCategoryName,
            });
            // IconFinder, Flickr and Photobucket entries get only the large Image; ImageSmall is
            // set to null.
            clipartCategory.Items.Add(new ClipartItem(){
                Service = new IconFinderImageSource(),

                Text = Resources.IconFinderLarge,
                Description = Resources.IconFinderDescription,
                Image = Resources.IconFinder_32,
                ImageSmall = null,
                Category = Resources.ArtSearchCategoryName,
            });

            // Site entries follow the dedicated providers, so the art group ends with four
            // entries: two providers, then two site searches.
            AddSearchEngineService(Resources.AltaVistaDomain, Resources.AltaVistaLarge, Resources.ArtSearchCategoryName, clipartCategory);
            AddSearchEngineService(Resources.ClipArtGuys, Resources.ClipArtGuysLarge, Resources.ArtSearchCategoryName, clipartCategory);


            ClipartCategory socialCategory = new ClipartCategory(Resources.SocialMediaCategory);
            Categories.Add(socialCategory);
            socialCategory.Items.Add(new ClipartItem() {
                Service = new FlickrImageSource(),

                Text = Resources.FlickrLarge,
                Description = Resources.FlickrDescription,
                Image = Resources.Flickr32,
                ImageSmall = null,
                Category = Resources.SocialMediaCategory,
            });
            socialCategory.Items.Add(new ClipartItem() {
                Service = new PhotobucketSource(),

                Text = Resources.PhotobucketLarge,
                Description = Resources.PhotobucketDescription,
                Image = Resources.Photobucket32,
                ImageSmall = null,
                Category = Resources.SocialMediaCategory,
            });

            // The social group ends with three entries, with Compfight last.
            AddSearchEngineService(Resources.CompfightDomain, Resources.CompfightLarge, Resources.SocialMediaCategory, socialCategory);

            // This group and the posts group hold only site-restricted searches: six entries here
            // and one in posts.
            ClipartCategory facebookSocialCategory = new ClipartCategory(Resources.FacebookSocialCategory);
            Categories.Add(facebookSocialCategory);
            AddSearchEngineService(Resources.EditPhnDomain, Resources.EditPhnLarge, Resources.FacebookSocialCategory, facebookSocialCategory);
            AddSearchEngineService(Resources.FamFamFamDomain, Resources.FamFamFamLarge, Resources.FacebookSocialCategory, facebookSocialCategory);
            AddSearchEngineService(Resources.FfffoundDomain, Resources.FfffoundLarge, Resources.FacebookSocialCategory, facebookSocialCategory);
            AddSearchEngineService(Resources.IconjaDomain, Resources.IconjaLarge, Resources.FacebookSocialCategory, facebookSocialCategory);
            AddSearchEngineService(Resources.TwemojiDomain, Resources.TwemojiLarge, Resources.FacebookSocialCategory, facebookSocialCategory);
            AddSearchEngineService(Resources.WordnikDomain, Resources.WordnikLarge, Resources.FacebookSocialCategory, facebookSocialCategory);

            ClipartCategory postsCategory = new ClipartCategory(Resources.PostsCategory);
            Categories.Add(postsCategory);
            AddSearchEngineService(Resources.ForPostDomain, Resources.ForPostLarge, Resources.PostsCategory, postsCategory);
        }

        /// <summary>
        /// Makes an entry whose provider is a GoogleImageSearch limited to searchEngineDomain. The
        /// category string is stored as given and is not checked against databaseCategory's name.
        /// </summary>
        void AddSearchEngineService(string searchEngineDomain, string searchEngineName, string category, ClipartCategory databaseCategory) {
            ClipartItem service;
            service = new ClipartItem();
            // A non-empty domain makes the search set SearchDomain; a null or empty one gives an
            // unrestricted search.
            service.Service = new GoogleImageSearch(searchEngineDomain);
            service.Text = searchEngineName;
            // Image and ImageSmall stay null. The description is the resource prefix joined
            // directly to the name, with no separator added here.
            service.Description = Resources.SearchEnginePhotoTitle + searchEngineName;
            service.Category = category;
            databaseCategory.Items.Add(service);
            
        }
    }
}
