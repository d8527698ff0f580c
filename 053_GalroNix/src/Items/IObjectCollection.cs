/*
 * An enumerable collection that adds indexed object access and a count.
 */
using System.Collections;
using GalroNix.Windows.Forms.Tree;

namespace Items
{
    public interface IObjectCollection : IEnumerable
    {
        object GetObject(int index);
        int GetCount();
    }
}
