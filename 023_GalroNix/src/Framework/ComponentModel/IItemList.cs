using System.Collections.Generic;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents a list that can update the position of its items.
    /// </summary>
    public interface IItemList
    {
        /// <summary>
        ///  Position the item by moving them into a relative position.
        /// </summary>
        /// <param name="items"> Item to move. </param>
        void UpdatePositions(System.Collections.IEnumerable items);

        /// <summary>
        ///  Moves the item into the position after the specified position item.
        /// </summary>
        /// <param name="items"> Item to move. </param>
        /// <param name="positionItem"> Relative position item. </param>
        void MoveToCurrent(System.Collections.IEnumerable items, object positionItem);

        /// <summary>
        ///  Gets the controller to control the exectuing by pool. 
        /// </summary>
        Transactor UpdateTransactor { get; }
    }
}
