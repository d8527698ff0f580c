using System;
using System.Drawing;
using System.IO;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;

namespace App.Editing
{
    /// <summary>
    /// An item the editor edits: its name, the command it runs and when it runs.
    /// </summary>
    public class EditableItem : ObservableObject
    {
        public string NativeName { get; set; }

        public string Command { get; set; }

        public string KeyType { get; set; }
    }

    /// <summary>
    /// The item editor's model: the item's values while they are edited. OK checks them and
    /// writes them to the item.
    /// </summary>
    public class ItemViewModel : AssemblyViewModelBase
    {
        private EditableItem item;
        private string name = string.Empty;
        private string command = string.Empty;
        private string keyType;

        public ItemViewModel()
        {
            KeyTypes = new[] { UiText.KeyTypeFirstItem(), UiText.KeyTypeSecondItem() };
            keyType = KeyTypes[0];
        }

        public EditableItem Item
        {
            get { return item; }
            set
            {
                item = value;
                Name = item.NativeName ?? string.Empty;
                Command = item.Command ?? string.Empty;
                KeyType = item.KeyType ?? KeyTypes[0];
            }
        }

        public string Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }

        public string Command
        {
            get { return command; }
            set
            {
                SetPropertyValue("Command", ref command, value);
                OnPropertyChanged("Image");
            }
        }

        /// <summary>When the item runs: at every start or at the next one only.</summary>
        public string[] KeyTypes { get; private set; }

        public string KeyType
        {
            get { return keyType; }
            set { SetPropertyValue("KeyType", ref keyType, value); }
        }

        /// <summary>The icon of the program the command starts, when it is a file.</summary>
        public Image Image
        {
            get
            {
                string file = command.Trim().Trim('"');
                return File.Exists(file) ? Icon.ExtractAssociatedIcon(file).ToBitmap() : null;
            }
        }

        /// <summary>
        /// Takes a chosen program as the command, and its name when the item has none yet.
        /// </summary>
        public void LoadKeyValueFromFile(string fileName)
        {
            Command = "\"" + fileName + "\"";
            if (string.IsNullOrEmpty(Name))
                Name = Path.GetFileNameWithoutExtension(fileName);
        }

        private IViewCommand commandOk;
        public IViewCommand CommandOk
        {
            get { return commandOk ?? (commandOk = CreateViewCommand("Ok", Ok)); }
        }

        /// <summary>
        /// An item needs a name and a command; a missing one is asked for and the editor stays open.
        /// </summary>
        public void Ok()
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                MessageService.Warn("Enter a name for the startup item.", UiText.DialogText());
                return;
            }
            if (string.IsNullOrWhiteSpace(Command))
            {
                MessageService.Warn("Enter the command the startup item runs.", UiText.DialogText());
                return;
            }
            item.NativeName = Name.Trim();
            item.Command = Command.Trim();
            item.KeyType = KeyType;
            Close(true);
        }
    }
}
