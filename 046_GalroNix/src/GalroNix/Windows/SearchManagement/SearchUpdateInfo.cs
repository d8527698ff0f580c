using System.Collections.Generic;

namespace GalroNix.Windows.SearchManagement
{
    /// <summary>
    /// A batch of found items and the search they belong to, passed as progress to SearchFounded.
    /// </summary>
    public class SearchUpdateInfo
    {
        public SearchUpdateInfo(List<object> items, ISearchOptionInfo searchOption)
        {
            Items = items;
            SearchOption = searchOption;
        }

        public List<object> Items { get; private set; }

        public ISearchOptionInfo SearchOption { get; private set; }
    }
}
