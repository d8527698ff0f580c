/*
 * A context menu that builds one item for each ICommand-typed member found on its DataSource. Each
 * item is named after its member with a leading "Command" removed and handed to the CommandManager
 * to bind. CheckData clears and rebuilds the items whenever DataSource, BindingManager or
 * CommandManager changes, or the binding manager's current item moves. A DataSource that is a
 * BindingManagerBase or an ICurrencyManagerProvider becomes the BindingManager. Items appear only
 * when both DataSource and CommandManager are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using GalroNix.Framework;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms
{
    public class WDataCommandsContextMenuStrip : WContextMenuStrip
    {
        object dataSource;

        [Bindable(BindableSupport.Yes)]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource 
        {
            get { return dataSource; }
            set 
            {
                if (dataSource == value) return;  
                dataSource = value;

                // The BindingManager setter calls CheckData itself, unless the manager is
                // unchanged, so these branches rebuild through that setter.
                if (dataSource is BindingManagerBase)
                {
                    BindingManager = (BindingManagerBase)dataSource;
                }
                else if (dataSource is ICurrencyManagerProvider)
                {
                    BindingManager = ((ICurrencyManagerProvider)dataSource).CurrencyManager;
                }
                else
                {
                    CheckData();
                }
            }

        }

        
        /// <summary>
        /// Design-time alias for DataSource; the IListSource attribute provider lets the designer
        /// offer list sources in the property grid.
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSourceDesignTime
        {
            get { return DataSource; }
            set { DataSource = value; }
        }


        BindingManagerBase bindingManager;

        [Browsable(false)]
        public BindingManagerBase BindingManager
        {
            get 
            {
                return bindingManager;
            }
            set 
            {
                if (bindingManager == value) return;
                if (bindingManager != null)
                {
                    bindingManager.CurrentChanged -= new EventHandler(bindingManager_CurrentChanged);
                }
                bindingManager = value;
                if (bindingManager != null)
                {
                    // Removing before adding keeps the handler from being attached twice.
                    bindingManager.CurrentChanged -= new EventHandler(bindingManager_CurrentChanged);
                    bindingManager.CurrentChanged += new EventHandler(bindingManager_CurrentChanged);
                }
                CheckData();
            }
        }

        void bindingManager_CurrentChanged(object sender, EventArgs e)
        {
            CheckData();            
        }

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
        ComponentCommandManager commandManager;

        protected bool commandsBound;


        public WDataCommandsContextMenuStrip()
            : base()
        { }

        public WDataCommandsContextMenuStrip(IContainer container)
            : base(container)
        { }

        protected void CheckData()
        {
            // Clearing first means a null DataSource or CommandManager leaves the menu empty.
            Items.Clear();
            if (dataSource != null && CommandManager != null)
            {
                List<ObjectBinding> bindings = ObjectBinding.GetBindings(dataSource, typeof(ICommand));
                ToolStripMenuItem item;
                foreach (ObjectBinding binding in bindings)
                {
                    item = new ToolStripMenuItem(GetCommandName(binding.DataMember));
                    CommandManager.SetCommandBinding(item, binding);
                    Items.Add(item);
                }
            }
        }


        protected string GetCommandName(string dataMember)
        {
            if (String.IsNullOrEmpty(dataMember)) return dataMember;
            // Only names starting with "Command" go through StringUtility.SubstringByPrefix; other
            // names come back unchanged, and null or empty names are returned as they are.
            if (dataMember.StartsWith("Command"))
            {
                dataMember = StringUtility.SubstringByPrefix(dataMember, "Command");

            }
            return dataMember;
        }

        protected object CurrentDataSource
        {
            get 
            {
                // Yields null when no binding manager is set or its list is empty, which guards
                // the Current read, since a CurrencyManager throws on Current when it has no
                // items.
                if (bindingManager == null) return null;
                if (bindingManager.Count == 0) return null;
                return bindingManager.Current;
            }
        }
    }
}
