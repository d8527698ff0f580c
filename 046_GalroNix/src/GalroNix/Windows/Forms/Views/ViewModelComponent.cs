/*
 * Builds property and command bindings against one data source supplied by an
 * IBindingDataSourceProvider. Key gestures on controls are bound to commands looked up by name on
 * a source, through one InputBinder kept per control; data bindings connect a source member to a
 * control property or a callback. Bindings made through AddBinding and binders made through
 * AddInputBinding are kept and disposed together by Dispose, while CreateBinding results are only
 * returned.
 */
using System;
using System.Collections.Generic;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// 提供最简单的ViewModel的建立。
    /// </summary>
    public class ViewModelComponent : IDisposable
    {
        public ViewModelComponent(IBindingDataSourceProvider provider)
        {
            this.provider = provider;
        }
        private IBindingDataSourceProvider provider;

        /// <summary>
        /// 得到当前数据源。
        /// </summary>
        public object BindingDataSource
        {
            // Read from the provider on each call, so each binding captures whatever source is
            // current when it is created.
            get { return provider.BindingDataSource; }
        }

        #region InputBinder
        /// <summary>
        /// 增加输入绑定。
        /// </summary>
        /// <param name="control">输入控件。</param>
        /// <param name="gesture">输入手势。</param>
        /// <param name="commandName">命令名。</param>
        public void AddInputBinding(System.Windows.Forms.Control control, System.Windows.Forms.Keys gesture, string commandName)
        {
            this.AddInputBinding(control, new KeyGesture(gesture), commandName);
        }

        /// <summary>
        /// 增加输入绑定。
        /// </summary>
        /// <param name="control">输入控件。</param>
        /// <param name="gesture">输入手势。</param>
        /// <param name="commandName">命令名。</param>
        public void AddInputBinding(System.Windows.Forms.Control control, KeyGesture gesture, string commandName)
        {
            // Uses the provider's current data source as the source the command is looked up on.
            this.AddInputBinding(control, gesture, commandName, BindingDataSource);
        }

        /// <summary>
        /// 增加输入绑定。
        /// </summary>
        /// <param name="control">输入控件。</param>
        /// <param name="gesture">输入手势。</param>
        /// <param name="commandName">命令名。</param>
        /// <param name="bindingSource">绑定源。</param>
        /// <returns></returns>
        public void AddInputBinding(System.Windows.Forms.Control control, System.Windows.Forms.Keys gesture, string commandName, object bindingSource)
        {
            this.AddInputBinding(control, new KeyGesture(gesture), commandName, bindingSource);
        }

        /// <summary>
        /// 增加输入绑定。
        /// </summary>
        /// <param name="control">输入控件。</param>
        /// <param name="gesture">输入手势。</param>
        /// <param name="commandName">命令名。</param>
        /// <param name="bindingSource">绑定源。</param>
        /// <returns></returns>
        public void AddInputBinding(System.Windows.Forms.Control control, KeyGesture gesture, string commandName, object bindingSource)
        {
            // One binder per control is reused, so several gestures on a control share it.
            var binder = GetOrCreateInputBinder(control);
            // The command is not passed directly; it is looked up through an ObjectBinding on
            // member commandName of bindingSource.
            binder.InputBindings.Add(new KeyCommandBinding
            {
                Gesture = gesture,
                CommandProvider = new ObjectBindingItemProvider<GalroNix.Framework.ICommand>(new ObjectBinding(bindingSource, commandName, true))
            });
        }

        public void AddInputBinding(string commandName)
        {
            // The null gesture selects the KeyGesture overload because null cannot convert to
            // Keys. The provider is used as the control through an as-cast, so it is expected to
            // be a Control.
            this.AddInputBinding(this.provider as System.Windows.Forms.Control, null, commandName);
        }

        private InputBinder GetOrCreateInputBinder(System.Windows.Forms.Control control)
        {
            // A null result is treated as no binder for this control yet.
            var binder = this.InputBinders.TryGetValue(control);
            if (binder == null)
            {
                // A control that already implements IInputGestureHost serves as its own host; any
                // other control is wrapped.
                IInputGestureHost gestureHost = control as IInputGestureHost;
                if (gestureHost == null)
                {
                    gestureHost = new ControlInputGestureHost(control);
                }
                binder = new InputBinder(gestureHost);

                this.InputBinders[control] = binder;
            }
            return binder;
        }

        ExDictionary<System.Windows.Forms.Control, InputBinder> inputBinders;
        public ExDictionary<System.Windows.Forms.Control, InputBinder> InputBinders
        {
            get
            {
                // Created on first use; Dispose checks the field rather than this property, so it
                // never creates an empty dictionary.
                if (inputBinders == null)
                {
                    inputBinders = new ExDictionary<System.Windows.Forms.Control, InputBinder>();
                }
                return inputBinders;
            }
        }
        #endregion

        #region Bindings

        /// <summary>
        /// Bindings that Dispose will release.
        /// </summary>
        protected List<ObjectBinding> objectBindings = new List<ObjectBinding>();

        /// <summary>
        /// 增加绑定。
        /// </summary>
        /// <param name="dataMember"></param>
        /// <param name="control"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public ControlPropertyObjectBinding AddBinding(string dataMember, object control, string property)
        {
            // Note the argument order differs from CreateBinding: dataMember comes first here.
            var binding = CreateBinding(control, property, dataMember);
            this.objectBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// 增加绑定。
        /// </summary>
        /// <param name="dataMember"></param>
        /// <param name="convertDelegate"></param>
        /// <param name="control"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public ObjectBinding AddBinding(string dataMember, GalroNix.Windows.Data.ValueConvertDelegate convertDelegate, object control, string propertyName)
        {
            var binding = CreateBinding(control, propertyName, dataMember, convertDelegate);
            this.objectBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// 增加绑定。
        /// </summary>
        /// <param name="dataMember"></param>
        /// <param name="handler"></param>
        /// <returns></returns>
        public ObjectBinding AddBinding(string dataMember, Action<object> handler)
        {
            var binding = CreateBinding(dataMember, handler);
            this.objectBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// 增加绑定。
        /// </summary>
        /// <param name="dataMember"></param>
        /// <param name="handler"></param>
        /// <returns></returns>
        public ObjectBinding AddBinding(string dataMember, Action handler)
        {
            var binding = CreateBinding(dataMember, handler);
            this.objectBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// Binds the named property of control to dataMember of the current data source, optionally
        /// through convertDelegate, and activates it at once. The result is not tracked, so the
        /// caller owns its disposal.
        /// </summary>
        public ControlPropertyObjectBinding CreateBinding(object control, string property, string dataMember, GalroNix.Windows.Data.ValueConvertDelegate convertDelegate)
        {
            var binding = new ControlPropertyObjectBinding(control, property, BindingDataSource, dataMember, convertDelegate);
            // Property-change handling is switched on before Activate.
            binding.EnabledPropertyChangedHandling = true;
            binding.Activate();
            return binding;
        }

        public ControlPropertyObjectBinding CreateBinding(object control, string property, string dataMember)
        {
            return CreateBinding(control, property, dataMember, null);
        }

        public ObjectBinding CreateBinding(string dataMember, Action handler)
        {
            var binding = new ObjectBinding(BindingDataSource, dataMember, false);
            binding.EnabledPropertyChangedHandling = true;
            // The handler is attached before Activate so it is in place when the binding starts.
            binding.DataChanged += (s, e) =>
            {
                handler();
            };
            binding.Activate();
            return binding;
        }

        public ObjectBinding CreateBinding(string dataMember, Action<object> handler)
        {
            var binding = new ObjectBinding(BindingDataSource, dataMember, false);
            binding.EnabledPropertyChangedHandling = true;
            binding.DataChanged += (s, e) =>
            {
                // binding.Data is read when the event fires, not when the binding was made.
                handler(binding.Data);
            };
            binding.Activate();
            return binding;
        }
        #endregion

        public void Dispose()
        {
            // Disposes each tracked binding, then each input binder; inputBinders stays null if no
            // input binding was ever added.
            if (objectBindings != null)
            {
                foreach (var binding in this.objectBindings)
                {
                    binding.Dispose();
                }
            }

            if (inputBinders != null)
            {
                foreach (var binding in this.inputBinders.Values)
                {
                    binding.Dispose();
                }
            }
        }
    }
}
