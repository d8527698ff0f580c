using System;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents a predication. 
    /// </summary>
    public interface IPredicator
    {
        /// <summary>
        ///  Checks whether an object is adapted to the specified predication. 
        /// </summary>
        /// <param name="obj"> Object to be determined. </param>
        /// <returns> Returns  <see langword="true"/>  if object meet criterion, otherwise  <see langword="false"/> . </returns>
        bool Accept(object obj);
    }
}
