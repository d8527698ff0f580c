using System;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents a two way converter.
    /// </summary>
    public interface IConverter
    {
        /// <summary>
        ///  Checks whether the object can convert to specified type.
        /// </summary>
        /// <param name="src"> Object to be converted. </param>
        /// <param name="targetType"> Target type. </param>
        /// <returns> Returns  <see langword="true"/>  if converting is supported, otherwise  <see langword="false"/> . </returns>
        bool Support(object src, Type targetType);

        /// <summary>
        /// Checks whether the specified type can convert to another specified type.
        /// </summary>
        /// <param name="src"> Source type. </param>
        /// <param name="targetType"> Target type. </param>
        /// <returns> Returns  <see langword="true"/>  if converting is supported, otherwise  <see langword="false"/> . </returns>
        bool Support(Type src, Type targetType);

        /// <summary>
        ///  Converts a object to another object with given type.
        /// </summary>
        /// <param name="src"> Object to be converted. </param>
        /// <param name="targetType"> Target type. </param>
        /// <returns> Returns converted object. </returns>
        object Convert(object src, Type targetType);
    }
}
