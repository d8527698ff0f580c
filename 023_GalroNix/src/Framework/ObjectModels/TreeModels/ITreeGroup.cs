/*
 * A group is also an element, so groups can nest; each group exposes its children and a model.
 */
using System.Collections.Generic;

namespace GalroNix.Framework.ObjectModels.TreeModels
{
    public interface ITreeGroup : ITreeElement
    {
        System.Collections.IEnumerable Children { get; }
        ITreeGroupModel Model { get; }
    }
}
