using System.Collections.Generic;
using System.Linq;

namespace GalroNix.ObjectModel
{
    /// <summary>
    /// Represents a repository.
    /// </summary>
    public interface IRepository
    {
        /// <summary>
        /// Save the specified item.
        /// </summary>
        /// <param name="item"> Item to be saved into repository. </param>
        void Save(object item);

        /// <summary>
        /// Delete the specified item.
        /// </summary>
        /// <param name="item"> Item to be deleted. </param>
        void Delete(object item);

        /// <summary>
        /// Find an item from repository.
        /// </summary>
        /// <param name="id"> Item identity. </param>
        /// <returns> Item. </returns>
        object Find(object id);

        /// <summary>
        /// Gets all elements in repository.
        /// </summary>
        System.Collections.IEnumerable GetAll();
    }
}
