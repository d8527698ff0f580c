using System.Diagnostics;
using System.Resources;
using System.CodeDom.Compiler;
using System.Globalization;
using System.ComponentModel;
using App.Resources2;
namespace GalroNix.WeLive.Twitpic.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode()]
    class Resources
    {
        static ResourceManager resourceMan;
        static CultureInfo resourceCulture;
        internal Resources()
        {
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager rm = new ResourceManager(StringTable.GetEntry45(), typeof(Resources).Assembly);
                    resourceMan = rm;
                }
                return resourceMan;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
namespace System.Configuration
{
    class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
        public ApplicationSettingsBase()
        {
        }
    }
}
