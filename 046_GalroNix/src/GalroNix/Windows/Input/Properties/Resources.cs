using System.Resources;

namespace GalroNix.Windows.Input.Properties
{
    /// <summary>
    /// Resources of the stock commands, looked up by key through the ResourceManager.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("GalroNix.Windows.Input.Properties.Resources", typeof(Resources).Assembly);
                return resourceManager;
            }
        }
    }
}
