/*
 * Debug-only helpers that add Ribbon UI for commands. One overload adds a tab holding one group to
 * a ribbon. Another adds one button per ICommand binding of a data source to a group and binds it
 * through the command manager. GetCommandName derives each button caption from the binding's data
 * member.
 */
using System;
using GalroNix.Windows.Input;
using System.Diagnostics;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class RibbonCommandUtils
    {
        /// <summary>
        /// Because of Conditional("DEBUG"), calls to these methods are compiled out of builds that
        /// do not define DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        public static void AddCommandsTo(RibbonViewModelForm form)
        {
            var command_manager = form.CommandManager;
            var view_model = form.ViewModel;
            var ribbon = form.GetMainRibbon();
        }

        [Conditional("DEBUG")]
        public static void AddCommandsTo(object dataSource, ComponentCommandManager commandManager, Ribbon mainRibbon)
        {
            var tab = new RibbonTab();
            tab.Text = "Command Tab";
            var group = new RibbonGroup();
            group.Text = "Command Group";
            tab.Groups.Add(group);
            mainRibbon.Tabs.Add(tab);
        }

        [Conditional("DEBUG")]
        public static void AddCommandsTo(object dataSource, ComponentCommandManager commandManager, RibbonGroup group)
        {
            // Each binding found for the command type yields one button, bound through the command
            // manager before being added to the group.
            var bindings = GalroNix.Windows.Forms.Data.ObjectBinding.GetBindings(dataSource, typeof(GalroNix.Framework.ICommand));
            foreach (var b in bindings)
            {
                var name = GetCommandName(b.DataMember);
                var button = new RibbonButton(name);
                commandManager.SetCommandBinding(button, b);
                group.Items.Add(button);
            }
        }
        public static String GetCommandName(String dataMember)
        {
            // A null or empty member name is returned unchanged.
            if (String.IsNullOrEmpty(dataMember)) { return dataMember; }
            if (dataMember.StartsWith("Command"))
            {
                dataMember = GalroNix.Framework.StringUtility.SubstringByPrefix(dataMember, "Command");
            }
            return dataMember;
        }
    }
}
