/*
 * Gives strongly typed access to this assembly's string resources through one ResourceManager,
 * which is created on first use. The resource base name and the lookup key both come from
 * StringTable.
 */
namespace GalroNix.WeBoxNet.Presentation.Properties;

[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
internal class Resources {
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources() {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            // The manager is built only on the first access and reused after that.
            if (object.ReferenceEquals(resourceMan, null)) {
                // Looks up resources in the assembly that contains this class, under the base name
                // that StringTable supplies.
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::Support.StringTable.ResourceBaseName(), typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            // While this stays null, its starting value, lookups use the thread's current UI
            // culture.
            resourceCulture = value;
        }
    }

    internal static string Logout {
        get {
            // GetString returns null if the resources have no entry for this key.
            return ResourceManager.GetString(global::Support.StringTable.LogoutKey(), resourceCulture);
        }
    }
}
