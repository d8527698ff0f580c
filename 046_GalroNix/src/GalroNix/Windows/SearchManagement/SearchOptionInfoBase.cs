/*
 * Holds the state of one search request: its pattern, whether a request is pending, and a numeric
 * identifier, all readable and writable through properties. The three-argument constructor stores
 * its filter argument as the search pattern.
 */
using FoundationLibrary;
using System.Windows.Forms;
using GalroNix.Framework;
namespace GalroNix.Windows.SearchManagement
{
    /// <summary>
    /// 可以重载进行扩展各种搜索方式.不过如果搜索方式里面搜索条件不兼容的重新来定义成员
    /// </summary>
    public class SearchOptionInfoBase : ISearchOptionInfo
    {
        private bool isRequestPending = false;
        private string searchPattern;
        private int id;
        public bool IsRequestPending { get { return isRequestPending; } set { this.isRequestPending = value; } }
        public string SearchPattern { get { return searchPattern; } set { this.searchPattern = value; } }
        public int ID { get { return id; } set { this.id = value; } }

        public SearchOptionInfoBase() { }
        public SearchOptionInfoBase(string filter, bool requestPending, int id)
        {
            this.searchPattern = filter;
            this.isRequestPending = requestPending;
            this.id = id;
        }
    }
}
