using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Input.Controls
{
    /// <summary>
    /// A tool strip with one button for each ICommand member of DataSource, rebuilt whenever the
    /// source or the command manager changes.
    /// </summary>
    public class DataCommandsToolStrip : ToolStrip
    {
        object dataSource;
        ComponentCommandManager commandManager;

        [Bindable(BindableSupport.Yes)]
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource == value) return;
                dataSource = value;
                CheckData();
            }
        }

        [DefaultValue(null)]
        public ComponentCommandManager CommandManager
        {
            get { return commandManager; }
            set
            {
                if (commandManager == value) return;
                commandManager = value;
                CheckData();
            }
        }

        protected void CheckData()
        {
            Items.Clear();
            if (dataSource != null && commandManager != null)
            {
                List<ObjectBinding> bindings = ObjectBinding.GetBindings(dataSource, typeof(ICommand));
                foreach (ObjectBinding binding in bindings)
                {
                    string name = binding.DataMember;
                    if (!String.IsNullOrEmpty(name) && name.StartsWith("Command"))
                        name = name.Substring("Command".Length);
                    var item = new ToolStripButton(name);
                    commandManager.SetCommandBinding(item, binding);
                    Items.Add(item);
                }
            }
        }
    }
}
