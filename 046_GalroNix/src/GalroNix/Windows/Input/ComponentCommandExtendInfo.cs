/*
 * Ties one component to one command through CommandManager. The command comes either from a data
 * binding, where the binding's Data cast to ICommand becomes BindingObject, or directly from
 * ViewCommand. Whichever of these two was set last becomes ActiveCommand. Changing ActiveCommand
 * unbinds the old command from Component and binds the new one with a fresh CommandInfo. With no
 * command, the component is disabled outside design mode. Set Component before the command,
 * because binding uses the Component current at that moment.
 */
using GalroNix.Framework;
using System.ComponentModel;
using GalroNix.Windows.Forms.Data;
using System.Security.Permissions;
using System;

namespace GalroNix.Windows.Input
{
    public class ComponentCommandExtendInfo
    {
        private object m_Component;

        /// <summary>
        /// 组件
        /// </summary>
        public object Component 
        { 
            get {
                return m_Component;
            }
            set
            {
                // Assigning the same reference again does nothing.
                if (m_Component == value)
                    return;
                m_Component = value;
                // A new component with no command yet starts out disabled.
                if (value != null && ActiveCommand == null)
                {
                    TryDisableCommand(value);
                }
            }
        }

        private void TryDisableCommand(object component)
        {
            if (!CommandManager.IsDesignMode)
            {
                CommandManager.DisableCommand(component);
            }
        }

        private ObjectBinding commandBinding;
        
        /// <summary>
        /// 命令
        /// </summary>
        public ObjectBinding CommandBinding
        {
            get { return commandBinding; }
            set {
                if (commandBinding == value)
                    return;
                // Unsubscribing first stops a replaced binding from still driving this instance.
                if (commandBinding != null)
                {
                    commandBinding.DataChanged -= new EventHandler(binding_DataChanged);
                }
                commandBinding = value;
                if (commandBinding != null)
                {
                    commandBinding.DataChanged += new EventHandler(binding_DataChanged);
                    // The binding is activated, and its current data is applied at once instead of
                    // waiting for a change.
                    commandBinding.Activate();
                    binding_DataChanged(commandBinding, EventArgs.Empty);
                }
                // With a null binding this clears BindingObject, which can clear ActiveCommand.
                ApplyObjectBinding();
            }
        }

        void binding_DataChanged(object sender, EventArgs e)
        {
            ApplyObjectBinding();
        }

        protected void ApplyObjectBinding()
        {
            if (commandBinding == null)
            {
                BindingObject = null;
                return;
            }
            // Data that is not an ICommand gives null, which unbinds and disables the component.
            BindingObject = commandBinding.Data as ICommand;
        }



        private ICommand bindingObject;

        /// <summary>
        /// 绑定对象
        /// </summary>
        public ICommand BindingObject
        {
            get { return bindingObject; }
            set
            {
                if (bindingObject == value)
                    return;
                bindingObject = value;
                // BindingObject and ViewCommand both write here, so the last one set wins. For
                // example, ViewCommand A followed by binding data B leaves B active.
                ActiveCommand = value;
            }
        }

        private ViewCommand viewCommand;
        
        /// <summary>
        /// 命令
        /// </summary>
        public ViewCommand ViewCommand
        {
            get { return viewCommand; }
            set {
                if (viewCommand == value)
                    return;
                viewCommand = value;
                ActiveCommand = value;
            }
        }

        private ICommand activeCommand;

        /// <summary>
        /// 当前命令
        /// </summary>
        public ICommand ActiveCommand
        {
            get { return activeCommand; }
            private set
            {
                if (activeCommand == value)
                    return;
                if (activeCommand != null)
                {
                    // Unbinding uses the current Component, so a component replaced after binding
                    // is not the one unbound.
                    CommandManager.UnbindCommand(Component, activeCommand);
                }
                activeCommand = value;
                if (activeCommand != null)
                {
                    // The CommandInfo snapshots parameter, source and target now; later changes to
                    // those properties do not alter it.
                    CommandManager.BindCommand(Component, CreateCommandInfo());
                }
                else
                {
                    TryDisableCommand(Component);
                }
            }
        }

        /// <summary>
        /// Unbinds the active command and disables the component.
        /// </summary>
        public void Cleanup()
        {
            ActiveCommand = null;
        }

        private object commandParameter;

        /// <summary>
        /// 命令参数
        /// </summary>
        public object CommandParameter
        {
            get { return commandParameter; }
            set
            {
                if (commandParameter == value)
                    return;
                commandParameter = value;
            }
        }

        public IComponent CommandSource
        {
            get;set;
        }

        public IComponent CommandTarget
        {
            get; set;
        }

        /// <summary>
        /// 创建一个命令消息实例
        /// </summary>
        /// <returns></returns>
        public CommandInfo CreateCommandInfo()
        {
            return new CommandInfo
            {
                Command = ActiveCommand,
                CommandParameter = CommandParameter,
                CommandSource = CommandSource,
                CommandTarget = CommandTarget,
            };
        }
    }
}
