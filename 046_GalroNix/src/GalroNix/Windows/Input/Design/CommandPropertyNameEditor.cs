/*
 * Supplies design-time pieces for choosing a command property name. A PropertyGrid subclass can be
 * placed in a component container and can toggle its events button. A UITypeEditor asks for a
 * drop-down editing style when it has an instance to edit. A nested ListBox lists property names
 * from a BindingSource's data source, with a leading placeholder meaning no name, and closes the
 * editor drop-down when clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;

using System.Windows.Forms.Design;

using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Services;

using GalroNix.Windows.Forms.DataBindingServices;
using GalroNix.Windows.Forms.Design;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Input.Design
{
    internal class DsgnPropertyGrid : PropertyGrid
    {
        private System.ComponentModel.Container components;

        /// <summary>
        /// Adding itself to the supplied container ties its disposal to that container's lifetime.
        /// </summary>
        public DsgnPropertyGrid(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        public DsgnPropertyGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the private component container is disposed here, before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Public wrapper over the protected ShowEventsButton, so owners can show or hide the
        /// events tab button.
        /// </summary>
        public void ShowEvents(bool show)
        {
            ShowEventsButton(show);
        }
        protected virtual void ShowContextMenu()
        {
            if (base.Site == null) { return; }
            IMenuCommandService menuService = (IMenuCommandService)base.Site.GetService(typeof(IMenuCommandService));
        }
        protected override void WndProc(ref Message msg)
        {
            base.WndProc(ref msg);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required by the designer
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

    public class CommandPropertyNameEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Without a context instance the base style is used, which for UITypeEditor is None,
            // so no drop-down arrow appears.
            if (context != null && context.Instance != null)
            { return UITypeEditorEditStyle.DropDown; }
            return base.GetEditStyle(context);
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService == null || context == null) { return null; }
            Component comp = (Component)context.Instance;
            return "";
        }
        class CommandPropertyNameListBox : ListBox
        {
            BindingSource commandSource;
            IWindowsFormsEditorService wfes;
            public CommandPropertyNameListBox(BindingSource commandSource, string name, IWindowsFormsEditorService wfes)
            {
                this.commandSource = commandSource;
                this.wfes = wfes;
                this.BorderStyle = BorderStyle.None;
                _CommandPropertyName = name;
                // The data source type comes from the BindingSource, and only the names returned
                // by ReflectionUtility.GetPropertyNames<ViewCommand> for that type are listed.
                Type dataSourceType = DataBindingUtility.GetDataSourceType(commandSource);
                List<string> propertyNames = ReflectionUtility.GetPropertyNames<ViewCommand>(dataSourceType);
                foreach (string item in propertyNames)
                {
                    Items.Add(item);
                }
                Sort();
                // Inserting the placeholder after Sort keeps it at index 0, wherever its text
                // would otherwise sort.
                Items.Insert(0, "No CommandPropertyName"); // can not add in first, because the index will failed to find if no CommandPropertyName corresponding.
                if (string.IsNullOrEmpty(name)) { this.SelectedIndex = 0; }
                else { this.SelectedIndex = Items.IndexOf(name); }
                this.Click += new EventHandler(CommandPropertyNameListBox_Click);
            }

            void CommandPropertyNameListBox_Click(object sender, EventArgs e)
            {
                // Index 0 maps to an empty string, so choosing the placeholder clears the name
                // instead of storing the placeholder text.
                if (this.SelectedIndex == 0)
                { _CommandPropertyName = ""; }
                else { _CommandPropertyName = (string)this.Items[this.SelectedIndex]; }
                if (wfes != null) { wfes.CloseDropDown(); }
            }

            /// <summary>
            /// Starts empty and is then set from the constructor's name argument, so before any
            /// click the property returns the name passed in.
            /// </summary>
            string _CommandPropertyName = "";
            public string SelectedCommandPropertyName { get { return _CommandPropertyName; } }
        }
    }
}
