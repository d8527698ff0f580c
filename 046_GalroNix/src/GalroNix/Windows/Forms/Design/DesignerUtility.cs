/*
 * Returns the first extender provider on a designer-hosted component's site that
 * TypeUtility.IsClassOrSubClass matches against T. It returns null when the context, its instance
 * or the extender service is absent.
 */
using System.ComponentModel.Design;
using System.ComponentModel;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Forms.Design
{
    public static class DesignerUtility
    {
        public static T GetExtender<T>(ITypeDescriptorContext context) where T:class{
            if (context == null) { return null; }
            if (context.Instance == null) { return null; }
            // Instance must be a Component; anything else fails this cast.
            var c = (Component)context.Instance;
            var extenderListService = (IExtenderListService)c.Site.GetService(typeof(IExtenderListService));
            if (extenderListService != null) {
                IExtenderProvider[] providerList = extenderListService.GetExtenderProviders();
                for (int i=0;i<providerList.Length;i++) {
                    if (TypeUtility.IsClassOrSubClass(providerList[i].GetType(), typeof(T))) {
                        return (T)((object)providerList[i]);
                    }
                }
            }
            return null;
        }
    }
}
