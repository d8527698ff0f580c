/*
 * Maps view-model types to view types and creates, binds and shows windows for view models.
 * Registrations arrive through RegisterView, either directly or from a ViewSupportAttribute. Main
 * views go to the list-valued ViewTypeDictionary, and command and window views go to their own
 * TypeDictionary. A window is found by trying, in order, the view already attached to a
 * ViewModelBase, a Window registration, Main registrations (exact type first, then any key
 * accepted by TypeUtility.IsClassOrSubClass), and finally the Service default edit view.
 * Host-specific work is delegated to the Service field: wrapping a view in a window, resolving
 * owners, bringing views forward, and supplying default views. Show, ShowDialog and RunApp throw
 * NotSupportedException when no window results; the editor methods catch it and fall back to the
 * default edit view.
 */
using System;
using System.Collections.Generic;
using GalroNix.Windows;
using GalroNix.Framework;
using System.Windows.Forms;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Reflection;
using GalroNix.Framework.Services;
using GalroNix.Services.ProgressManagement;

namespace GalroNix.Windows.Views
{
    public class ViewModelService : DefaultObject<ViewModelService>
    {
        /// <summary>
        /// Read only in the constructor, so it must be true before an instance is created for
        /// attribute processing to start.
        /// </summary>
        public static bool EnabledViewSupportProcess = false;
        public ViewModelViewDictionary ViewTypeDictionary = new ViewModelViewDictionary();
        protected ViewMappingAttributeProcessor mappingAttributeProcessor;
        protected ViewSupportAttributeProcessor supportAttributeProcessor;

        public TypeDictionary WindowViewTypes = new TypeDictionary();
        public TypeDictionary CommandViewTypes = new TypeDictionary();

        public IViewModelService Service;
        /// <summary>
        /// ShowSingle searches this list, and view_Closed removes a window from it when it closes.
        /// </summary>
        public ExList<IViewModelView> Views = new ExList<IViewModelView>();
        /// <summary>
        /// Searched in list order; the first binder whose Support accepts a view handles it, in
        /// both BindViewModel and UnbindViewModel.
        /// </summary>
        public List<IViewModelViewBinder> ViewBinders = new List<IViewModelViewBinder>();
        public ViewModelService()
        {
            if (EnabledViewSupportProcess)
            {
                supportAttributeProcessor = new ViewSupportAttributeProcessor(this);
                supportAttributeProcessor.Start();
            }
        }

        public void RegisterView(Type viewModelType, Type viewType)
        {
            ViewTypeDictionary.RegisterView(viewModelType, viewType);
        }
        /// <summary>
        /// Each type is instantiated through Activator.CreateInstance when the sequence is
        /// enumerated, and results that aren't IViewModelView are skipped. Nothing is cached, so
        /// every enumeration builds new objects.
        /// </summary>
        protected IEnumerable<IViewModelView> Each(IEnumerable<Type> views)
        {
            foreach (Type t in views)
            {
                IViewModelView obj = Activator.CreateInstance(t) as IViewModelView;
                if (obj != null)
                {
                    yield return obj;
                }
            }
        }
        public IEnumerable<IViewModelView> ForEachSupportView(object viewModel)
        {
            Type type = viewModel.GetType();
            // An exact-type entry stops the base-type search below, even when its list is empty.
            List<Type> result = ViewTypeDictionary.TryGetValue(type);
            if (result != null)
            {
                foreach (IViewModelView view in Each(result))
                {
                    yield return view;
                }
            }
            else
            {
                // Fallback: every registered key t for which IsClassOrSubClass(type, t) holds
                // contributes its views, in key enumeration order.
                foreach (Type t in ViewTypeDictionary.Keys)
                {
                    if (TypeUtility.IsClassOrSubClass(type, t))
                    {
                        foreach (IViewModelView view in Each(ViewTypeDictionary.TryGetValue(t)))
                        {
                            yield return view;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Exact type only, with no base-type fallback. Returns the first registered view type, or
        /// null when there is no entry or the list is empty.
        /// </summary>
        public Type GetViewType(Type type)
        {
            List<Type> types = this.ViewTypeDictionary.TryGetValue(type);
            if (types == null)
            {
                return null;
            }
            else if(types.Count    == 0)
            {
                return null;
            }
            else
            {
                return types[0];
            }
        }
        /// <summary>
        /// Main registrations are added to the list-valued dictionary. Command and Window
        /// registrations are stored by indexer under the target type, and other kinds are ignored.
        /// </summary>
        public void RegisterView(ViewSupportAttribute attribute, Type target)
        {
            switch (attribute.ViewType)
            {
                case ViewSupportType.Main:
                    this.RegisterView(attribute.TargetType, target);
                    break;
                case ViewSupportType.Command:
                    CommandViewTypes[attribute.TargetType] = target;
                    break;
                case ViewSupportType.Window:
                    WindowViewTypes[attribute.TargetType] = target;
                    break;
                default:
                    break;
            }
        }
        public object CreateCommandView(object viewModel)
        {
            return CreateCommandView(viewModel.GetType());
        }
        public object CreateCommandView(Type viewModelType)
        {
            return CommandViewTypes.Create(viewModelType);
        }
        public IWindow Show(ViewModelBase viewModel)
        {
            IWindow win = GetOrCreateWindow(viewModel);
            if (win != null)
            {
                win.Show();
                return win;
            }
            else
            {
                throw new NotSupportedException(string.Format("Doesn't support view model:{0}", viewModel.GetType().FullName));
            }
        }

        public IWindow Show(ViewModelBase viewModel, object owner)
        {
            IWindow win = GetOrCreateWindow(viewModel);
            if (win != null)
            {
                // The owner argument is resolved through Service before showing.
                win.Show(GetWindowOwner(win, owner));
                return win;
            }
            else
            {
                throw new NotSupportedException(string.Format("Doesn't support view model:{0}", viewModel.GetType().FullName));
            }
        }

        #region Dialog
        public Nullable<bool> ShowDialog<T>(T viewModel) where T : class
        {
            return this.ShowDialog<T>(viewModel, null);
        }
        public Nullable<bool> ShowDialog<T>(T viewModel, object owner) where T : class
        {
            IWindow win = GetOrCreateWindow(viewModel);
            if (win != null)
            {
                // Returns the window's dialog result; the one-argument overload passes a null
                // owner.
                return win.ShowDialog(GetWindowOwner(win, owner));
            }
            else
            {
                throw new NotSupportedException(string.Format("Doesn't support view model:{0}", viewModel.GetType().FullName));
            }
        }
        #endregion
        #region
        public void ShowSingle(ViewModelBase viewModel)
        {
            // Looks in Views for a view already showing this model. If one is found, EnsureVisible
            // brings it forward and throws NotSupportedException when Service can't.
            IViewModelView view = this.Views.Find(e => e.ViewModel == viewModel);
            if (view != null)
            {
                this.EnsureVisible(view);
            }
            else
            {
                Show(viewModel);
            }
        }
        #endregion
        #region Window create
        public IWindow GetOrCreateWindow(object viewModel)
        {
            IWindow result = GetOrCreateWindowCore(viewModel);
            if (result != null)
            {
                return result;
            }
            else
            {
                throw new NotSupportedException(string.Format("Doesn't support view model:{0}", viewModel.GetType().FullName));
            }
        }
        protected IWindow GetOrCreateWindowCore(object viewModelObject)
        {
            // A ViewModelBase that already has an IViewModelView reuses it, so a shown model
            // doesn't get a second view.
            IViewModelView view = this.GetCreatedView(viewModelObject);
            if (view != null)
            {
                return this.CreateWindowByView(view);
            }
            else
            {
                IWindow windObj = this.CreateWindowByViewModel(viewModelObject);
                
                if (windObj != null)
                {
                    return windObj;
                }
                else
                {
                    return CreateDefaultViewWindow(viewModelObject);
                }
            }
        }
        protected IWindow CreateWindowByView(IViewModelView view)
        {
            // A view that is itself a window is used directly; any other view is wrapped by
            // Service.
            if (view is IWindow)
            {
                return view as IWindow;
            }
            else
            {
                return Service.CreateWindowByView(view);
            }
        }

        protected IWindow CreateWindowByViewModel(object viewModel)
        {
            // A Window registration counts only when it yields an IViewModelWindow; anything else
            // falls through to the Main registrations.
            object special = this.WindowViewTypes.Create(viewModel);
            IViewModelWindow win4 = special as IViewModelWindow;
            if (win4 != null)
            {
                this.OnCreateView(win4, viewModel);
                return win4;
            }

            IWindow winObj;
            // Views are produced lazily, so once one yields a window, later types are not
            // instantiated. Earlier views whose window was null are dropped.
            foreach (IViewModelView view in this.ForEachSupportView(viewModel))
            {
                winObj = this.CreateWindowByView(view);
                if (winObj != null)
                {
                    this.OnCreateView(view, viewModel);
                    return winObj;
                }
            }
            return null;
        }
        protected IWindow CreateDefaultViewWindow(object viewModel)
        {
            // Here the model is linked before the window is built. The editor fallbacks below link
            // it afterwards.
            IViewModelView defaultView = Service.CreateDefaultEditView();
            if (defaultView != null)
            {
                OnCreateView(defaultView, viewModel);
                return CreateWindowByView(defaultView);
            }
            else
            {
                return null;
            }
        }
        public void RunApp(ViewModelBase viewModel)
        {
            var win = GetOrCreateWindow(viewModel);
            if (win == null)
            {
                throw new NotSupportedException(viewModel.GetType().FullName);
            }
            // GetOrCreateWindow already throws when no window results, so win is non-null here.
            win.RunApp();
        }

        #endregion

        #region Event Handler
        protected object GetWindowOwner(IWindow window, object owner)
        {
            return this.Service.GetWindowOwner(owner);
        }
        #endregion
        #region Utilities
        protected void OnCreateView(IViewModelView view, object viewModel)
        {
            // Two-way link: a model that isn't a ViewModelBase only gets view.ViewModel set.
            view.ViewModel = viewModel;
            if (viewModel is ViewModelBase)
            {
                ViewModelBase viewBase = viewModel as ViewModelBase;
                viewBase.View = view;
            }
        }
        protected IViewModelView GetCreatedView(object viewModelObject)
        {
            // Only a ViewModelBase can carry an existing view. A View that isn't an IViewModelView
            // also yields null, so a new window is built.
            if (viewModelObject is ViewModelBase)
            {
                ViewModelBase viewBase = viewModelObject as ViewModelBase;
                return viewBase.View as IViewModelView;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region event handler
        private void view_Closed(object sender, EventArgs e)
        {
            IViewModelView view = sender as IViewModelView;
            // The sender must be an IViewModelView; Check.RequireNotNull enforces this before the
            // removal.
            Check.RequireNotNull(view);
            this.Views.Remove(view);
        }

        #endregion

        #region Utilities
        public void EnsureVisible(IViewModelView view)
        {
            bool result = Service.EnsureVisible(view);
            if (!result)
            {
                throw new NotSupportedException();
            }
        }
        #endregion

        #region Utilities
        public Nullable<bool> ShowEditorDialog<T>(T item) where T : class
        {
            try
            {
                return ShowDialog(item);
            }
            catch (NotSupportedException)
            {
                // Runs when ShowDialog throws NotSupportedException. It tries a Service default
                // edit view, and a bare throw rethrows the original exception when that yields no
                // view or no window.
                var view = Service.CreateDefaultEditView();
                if (view != null)
                {
                    var win = CreateWindowByView(view);
                    if (win != null)
                    {
                        OnCreateView(view, item);
                        return win.ShowDialog(null);
                    }
                    throw;
                }
                throw;
            }            
        }
        public void ShowEditor(ViewModelBase item)
        {
            try
            {
                Show(item);
            }
            catch (NotSupportedException)
            {
                // Same fallback as ShowEditorDialog, but the window is shown modelessly.
                IViewModelView view = Service.CreateDefaultEditView();
                if (view != null)
                {
                    IWindow win = CreateWindowByView(view);
                    if (win != null)
                    {
                        OnCreateView(view, item);
                        win.Show();
                    }
                    else
                    {
                        throw;
                    }
                }
                else
                {
                    throw;
                }
            }
        }
        public T CreateViewModel<T>(Object view) where T : ViewModelBase, new()
        {
            return CreateViewModel(typeof(T), view) as T;
                        
        } 
        public ViewModelBase CreateViewModel(Type modelType , Object view)
        {
            // Requires a parameterless constructor. A type that isn't a ViewModelBase yields null.
            // Only vm.View is set; the view is not given the model.
            ViewModelBase vm = Activator.CreateInstance(modelType) as ViewModelBase;
            if (vm == null)
            {
                return null;
            }
            vm.View = view;   
            return vm;
        }

        public void BindViewModel(ViewModelBase viewModel, Object view)
        {
            // The links are set before the binder lookup, so they remain in place even when no
            // binder supports the view and NotSupportedException is thrown.
            viewModel.View = view;
            if (view is IViewModelView)
            {
                ((IViewModelView)view).ViewModel = viewModel;
            }
            IViewModelViewBinder binder = ViewBinders.Find(e => e.Support(view));
            if (binder == null)
            {
                throw new NotSupportedException();
            }
            else
            {
                binder.Bind(viewModel, view);
            }            
        }
        public void UnbindViewModel(ViewModelBase viewModel, Object view)
        {
            // Clears only the view's side of the link; viewModel.View stays set.
            if (view is IViewModelView)
            {
                ((IViewModelView)view).ViewModel = null;
            }
            IViewModelViewBinder binder = ViewBinders.Find(e => e.Support(view));
            if (binder == null)
            {
                throw new NotSupportedException();
            }
            else
            {
                binder.Unbind(viewModel, view);
            }     
        }
        #endregion
        #region Utilities
  
        public object CreateView(Type type)
        {
            return Activator.CreateInstance(type);
        }
        protected object CreateViewFromDict(ViewModelBase viewModel)
        {
            try
            {
                // Only the first supported view is used. Any exception while creating or linking
                // it goes to ExceptionService.Swallow, and null is returned so CreateView falls
                // through to the default view.
                foreach (IViewModelView view in this.ForEachSupportView(viewModel))
                {
                    this.OnCreateView(view as IViewModelView, viewModel);
                    viewModel.View = view as IViewModelView;
                    // The Closed subscription lets view_Closed remove the window from Views when
                    // it closes.
                    if (view is IViewModelWindow)
                    {
                        ((IViewModelWindow)view).Closed += new EventHandler(view_Closed);
                    }
                    return view;
                }
            }
            catch (Exception e)
            {
                ExceptionService.Swallow(e);
            }
            return null;
        }
        public Object CreateView(ViewModelBase viewModel)
        {
            object view = null;
            // Resolution order: the model's own ViewType, then registrations, then
            // Service.CreateDefaultView; each step runs only if the previous one gave null.
            Type attributeViewType = viewModel.ViewType;

            if (attributeViewType != null)
            {
                view = CreateViewFromType(viewModel, attributeViewType);
            }
            if (view == null)
            {
                view = CreateViewFromDict(viewModel);
            }
            if (view == null)
            {
                view = Service.CreateDefaultView();
            }
            return view;
        }
        public object CreateViewFromType(ViewModelBase viewModel, Type type)
        {
            // Only viewModel.View is set; unlike CreateViewFromDict, the view's ViewModel is not
            // assigned.
            object view = CreateView(type);
            if (view != null)
            {
                viewModel.View = view;
            }
            return view;
        }

        #endregion
    }
}
