using System;
using System.ComponentModel;
using System.Text;

namespace GalroNix.ComponentModel.Design
{
    /// <summary>
    /// Names design-time components after their text: a ribbon button "Save As" becomes
    /// ribbonButtonSaveAs.
    /// </summary>
    public static class ComponentDesignUtils
    {
        /// <summary>
        /// The type's name with a lower-case first letter, followed by the letters and digits of
        /// the text, each word capitalised.
        /// </summary>
        public static string GenerateComponentName(Type type, string text)
        {
            StringBuilder name = new StringBuilder();
            name.Append(char.ToLowerInvariant(type.Name[0])).Append(type.Name.Substring(1));
            bool upper = true;
            foreach (char c in text ?? "")
            {
                if (char.IsLetterOrDigit(c) && c < 128)
                {
                    name.Append(upper ? char.ToUpperInvariant(c) : c);
                    upper = false;
                }
                else
                    upper = true;
            }
            return name.ToString();
        }

        /// <summary>
        /// Renames the component after its text, unless it already has a name of its own (a name
        /// other than the designer's default type name and number) and force is off. The name is
        /// made unique in the component's container. A prefix, when given, stands in for the type's name.
        /// </summary>
        public static void StandardComponentName(IComponent component, string text, bool force, string prefix = null)
        {
            ISite site = component.Site;
            if (site == null || string.IsNullOrEmpty(text))
                return;
            if (!force && !IsDefaultName(component.GetType(), site.Name))
                return;
            string name = GenerateComponentName(component.GetType(), text);
            if (prefix != null)
                name = prefix + name.Substring(component.GetType().Name.Length);
            string unique = name;
            for (int i = 2; site.Container != null && site.Container.Components[unique] != null && site.Container.Components[unique] != component; i++)
                unique = name + i;
            site.Name = unique;
        }

        private static bool IsDefaultName(Type type, string name)
        {
            string prefix = char.ToLowerInvariant(type.Name[0]) + type.Name.Substring(1);
            if (name == null || !name.StartsWith(prefix, StringComparison.Ordinal))
                return false;
            for (int i = prefix.Length; i < name.Length; i++)
                if (!char.IsDigit(name[i]))
                    return false;
            return true;
        }
    }
}
