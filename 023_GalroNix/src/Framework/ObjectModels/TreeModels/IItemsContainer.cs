using System.Collections.Generic;

namespace GalroNix.Framework.ObjectModels.TreeModels
{
    /// <summary>
    /// Represents an items container.
    /// </summary>
    public interface IItemsContainer
    {
        /// <summary>
        /// Gets the items.
        /// </summary>
        System.Collections.IEnumerable Items { get; }
    }
}
