/*
 * Resolves the text a combo box shows for an item: the item's property named by DisplayMember,
 * read through reflection, or the item's ToString when DisplayMember is empty.
 */
using System.Windows.Forms;
using System.Reflection;

namespace GalroNix.Windows.Forms
{
    public static class ComboBoxUtils
    {
        public static string GetText(System.Windows.Forms.ComboBox comboBox, object obj)
        {
            string text = string.Empty;

            // DisplayMemberプロパティが空でなければ反映させる
            if (comboBox.DisplayMember != string.Empty)
            {
                System.Reflection.PropertyInfo info;
                info = obj.GetType().GetProperty(comboBox.DisplayMember);
                // A DisplayMember naming no public property of the item's type leaves the result
                // as the empty string.
                if (info != null)
                {
                    text = info.GetValue(obj, null).ToString();
                }
            }
            else
            {
                text = obj.ToString();
            }

            return text;
        }


    }
}
