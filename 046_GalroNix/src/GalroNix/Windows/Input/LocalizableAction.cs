/*
 * A command whose caption comes from a ResourceManager under the key "Command" + key + property
 * name; the two-argument constructor applies it at once, and the Create helpers build further
 * commands around a relay ICommand or delegates.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GalroNix.Framework;
using System.Resources;
using GalroNix.Globalization;
namespace GalroNix.Windows.Input
{
    public class LocalizableAction : ViewCommand, ILocalizable
    {
        private ResourceManager resourceManager;
        private string key;

        public LocalizableAction()
        {

        }

        public LocalizableAction(ResourceManager resourceManager, string key)
        {
            this.resourceManager = resourceManager;
            this.key = key;
            Localize();
        }

        public void Localize()
        {
            Caption = GetString("Caption");
        }

        public string GetString(string propertyName)
        {
            // Any exception, such as the one caused by the null resourceManager left by the
            // parameterless constructor, yields an empty string.
            try
            {
                return resourceManager.GetString(GetCommandResKey(key, propertyName));
            }
            catch (Exception)
            {

            }

            return "";
        }

        public static string GetCommandResKey(string key, string property)
        {
            // For key "Save" and property "Caption" this gives "CommandSaveCaption".
            return "Command" + key + property;
        }

        public LocalizableAction Create(ICommand command)
        {
            return new LocalizableAction() { RelayCommand = command };
        }

        public LocalizableAction Create(Action<object> executeDelegate)
        {
            return Create(executeDelegate, null);
        }

        public LocalizableAction Create(Action<object> executeDelegate, Predicate<object> canExecuteDelegate)
        {
            // Reuses this instance's resource manager and key, so the new command gets the same
            // caption.
            return new LocalizableAction(resourceManager, key)
            {
                ExecuteDelegate = executeDelegate,
                CanExecuteDelegate = canExecuteDelegate
            };
        }
    }
}
