using System.Collections.Generic;

namespace GalroNix.Framework.ObjectModels.TreeModels
{
    /// <summary>
    /// Represents parent which has tree structure children.
    /// </summary>
    public interface IParent
    {
        /// <summary>
        /// Gets the children.
        /// </summary>
        System.Collections.IEnumerable Children { get; }
    }
}
