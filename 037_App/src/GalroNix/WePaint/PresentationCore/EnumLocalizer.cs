using System;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// The names shown for an enum's values: the program's strings named "Type_Value".
    /// </summary>
    public class EnumLocalizer
    {
        private readonly Type enumType;

        private EnumLocalizer(Type enumType)
        {
            this.enumType = enumType;
        }

        public static EnumLocalizer Create(Type enumType)
        {
            return new EnumLocalizer(enumType);
        }

        public string EnumValueToLocalizedName(object value)
        {
            string name = Enum.GetName(this.enumType, value);
            return Strings.ResourceManager.GetString(this.enumType.Name + "_" + name) ?? name;
        }

        public object LocalizedNameToEnumValue(string localizedName)
        {
            foreach (object value in Enum.GetValues(this.enumType))
            {
                if (EnumValueToLocalizedName(value) == localizedName)
                {
                    return value;
                }
            }
            throw new ArgumentException(localizedName);
        }
    }
}
