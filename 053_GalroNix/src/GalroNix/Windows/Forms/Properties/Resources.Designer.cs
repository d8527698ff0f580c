namespace GalroNix.Windows.Forms.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using GalroNix.Windows.Forms;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static Bitmap check
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString59(), resourceCulture);
            }
        }

        internal static Bitmap Checkbox_Check_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString60(), resourceCulture);
            }
        }

        internal static Bitmap Checkbox_Check_Selected_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString61(), resourceCulture);
            }
        }

        internal static Bitmap Checkbox_Indetermine_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString62(), resourceCulture);
            }
        }

        internal static Bitmap Checkbox_Uncheck_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString63(), resourceCulture);
            }
        }

        internal static Bitmap Checkbox_Uncheck_Selected_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString64(), resourceCulture);
            }
        }

        internal static string ColumnNameFormat
        {
            get
            {
                return ResourceManager.GetString(Strings.StringTable.GetString65(), resourceCulture);
            }
        }

        internal static string CustomizeColumns
        {
            get
            {
                return ResourceManager.GetString(Strings.StringTable.GetString66(), resourceCulture);
            }
        }

        internal static byte[] DVSplit
        {
            get
            {
                return (byte[])ResourceManager.GetObject(Strings.StringTable.GetString67(), resourceCulture);
            }
        }

        internal static Bitmap Folder
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString68(), resourceCulture);
            }
        }

        internal static Bitmap Folder_Collapse_16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString69(), resourceCulture);
            }
        }

        internal static Bitmap Folder_Expand_16
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString70(), resourceCulture);
            }
        }

        internal static Bitmap Folder_Expand_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString71(), resourceCulture);
            }
        }

        internal static Bitmap FolderClosed
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString72(), resourceCulture);
            }
        }

        internal static Bitmap Leaf
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString73(), resourceCulture);
            }
        }

        internal static byte[] loading_icon
        {
            get
            {
                return (byte[])ResourceManager.GetObject(Strings.StringTable.GetString74(), resourceCulture);
            }
        }

        internal static Bitmap minus
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString75(), resourceCulture);
            }
        }

        internal static Bitmap page_white
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString76(), resourceCulture);
            }
        }

        internal static Bitmap plus
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString77(), resourceCulture);
            }
        }

        internal static string ShowAllColumns
        {
            get
            {
                return ResourceManager.GetString(Strings.StringTable.GetString78(), resourceCulture);
            }
        }

        internal static string SortAscendingBy
        {
            get
            {
                return ResourceManager.GetString(Strings.StringTable.GetString79(), resourceCulture);
            }
        }

        internal static string SortDescendingBy
        {
            get
            {
                return ResourceManager.GetString(Strings.StringTable.GetString80(), resourceCulture);
            }
        }

        internal static Bitmap uncheck
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString81(), resourceCulture);
            }
        }

        internal static Bitmap unknown
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString82(), resourceCulture);
            }
        }

        internal static string Unsort
        {
            get
            {
                return ResourceManager.GetString(Strings.StringTable.GetString83(), resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager(Strings.StringTable.GetString58(), typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap WindowsVistaExpansionIndicatorCollapsed
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString84(), resourceCulture);
            }
        }

        internal static Bitmap WindowsVistaExpansionIndicatorCollapsed_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString85(), resourceCulture);
            }
        }

        internal static Bitmap WindowsVistaExpansionIndicatorCollapsedHotTracked
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString86(), resourceCulture);
            }
        }

        internal static Bitmap WindowsVistaExpansionIndicatorExpanded
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString87(), resourceCulture);
            }
        }

        internal static Bitmap WindowsVistaExpansionIndicatorExpanded_32
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString88(), resourceCulture);
            }
        }

        internal static Bitmap WindowsVistaExpansionIndicatorExpandedHotTracked
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(Strings.StringTable.GetString89(), resourceCulture);
            }
        }
    }
}
