using System.ComponentModel;

namespace GalroNix.Framework.ComponentModel
{
    public static class TypeDescriptorUtility
    {
        /// <summary>
        /// Resets every property of the component that can be reset to its default value.
        /// </summary>
        public static void ResetProperties(object component)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(component))
            {
                if (!property.IsReadOnly && property.CanResetValue(component))
                    property.ResetValue(component);
            }
        }
    }
}
