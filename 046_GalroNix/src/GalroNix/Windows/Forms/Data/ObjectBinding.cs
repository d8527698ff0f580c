/*
 * Binds to one member of a data source and exposes its current value as Data, raising DataChanged
 * whenever that value changes. A source that is a BindingManagerBase or provides a currency
 * manager is followed through its Current item; any other source object itself becomes
 * CurrentDataSource. Each change of CurrentDataSource moves the PropertyChanged hook to the new
 * object when it implements INotifyPropertyChanged and rereads the member through reflection, so
 * edits to the bound property also refresh Data. Values are read only while the binding is active;
 * Activate turns reading on and Deactivate stops it without unhooking anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework.Reflection;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using System.Drawing.Design;
using GalroNix.Windows.Forms.Data.Design;
using GalroNix.Framework.Services;
using GalroNix.Windows.Forms.DataBindingServices;

namespace GalroNix.Windows.Forms.Data
{
    [Editor("GalroNix.Windows.Forms.Data.Design.ObjectBindingEditor, GalroNix.Windows", typeof(System.Drawing.Design.UITypeEditor))]
    [TypeConverter(typeof(ObjectBindingConverter))]
    public class ObjectBinding : IDisposable
    {
        #region Constructors
        public ObjectBinding()
        {

        }

        public ObjectBinding(object dataSource, string dataMember)
            : this(dataSource, dataMember, false)
        {
        }


        public ObjectBinding(object dataSource, string dataMember, bool isActive)
        {
            // Set before DataMember and DataSource because both setters call CheckData, which does
            // nothing while inactive; the two-argument constructor passes false, so such bindings
            // read no value until Activate.
            this.isActive = isActive;
            this.DataMember = dataMember;
            this.DataSource = dataSource;
        }

        #endregion

        #region Data

        object dataSource;

        BindingManagerBase bindingManager;
        /// <summary>
        /// Backing delegate for DataChanged; the custom add accessor below replays the current
        /// value to new subscribers.
        /// </summary>
        event EventHandler dataChanged;
        object currentDataSource;
        object data;
        Type dataType;        
        string dataMember;
        bool isDisposed;
        bool enabledPropertyChangedHandling = true;
        /// <summary>
        /// Stays true only with the parameterless constructor; the other constructors overwrite it.
        /// </summary>
        bool isActive = true;

        #endregion Data

        #region Properties
        public object DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                if (dataSource == value) return;
                dataSource = value;

                // A binding manager is followed through its Current item, which the BindingManager
                // setter pulls into CurrentDataSource.
                if (dataSource is BindingManagerBase)
                {
                    BindingManager = dataSource as BindingManagerBase;
                    return;
                }

                if (dataSource is ICurrencyManagerProvider)
                {
                    BindingManager = ((ICurrencyManagerProvider)dataSource).CurrencyManager;
                    return;
                }

                // Clearing the manager first sets CurrentDataSource to null, and then the plain
                // object replaces it as the bound item.
                BindingManager = null;
                CurrentDataSource = dataSource;
            }
        }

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
                    bindingManager.CurrentChanged -= bindingManager_CurrentChanged;
                }

                bindingManager = value;

                if (bindingManager != null)
                {
                    // Removing before adding keeps the handler from being attached twice if this
                    // manager was hooked earlier.
                    bindingManager.CurrentChanged -= bindingManager_CurrentChanged;
                    bindingManager.CurrentChanged += bindingManager_CurrentChanged;
                }

                // Skipped during Dispose so that clearing the manager does not read a new current
                // item.
                if (!isDisposed)
                {
                    CheckCurrentDataSource();
                }
            } 
        }

        void bindingManager_CurrentChanged(object sender, EventArgs e)
        {
            CheckCurrentDataSource();
        }

        

        public event EventHandler DataChanged
        {
            add 
            { 
                dataChanged += value;
                // A subscriber added after a value has been read gets it at once instead of
                // waiting for the next change; a null Data is not replayed.
                if(value != null && Data != null)
                {
                    value(this, EventArgs.Empty);
                }
            }
            remove 
            { 
                dataChanged -= value; 
            }
        }
        protected void RaiseDataChanged()
        {
            OnDataChanged(EventArgs.Empty);
        }

        protected virtual void OnDataChanged(EventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(this,e);
            }
        }

        public bool EnabledPropertyChangedHandling
        {
            get { return enabledPropertyChangedHandling; }
            set 
            {
                if (enabledPropertyChangedHandling == value) return;
                enabledPropertyChangedHandling = value;

                if (!value)
                {
                    RemovePropertyChangedHandler();
                }
                else
                {
                    AddPropertyChangedHandler();
                }
            }
        }

        

        public object CurrentDataSource
        {
            get
            {
                return currentDataSource;
            }
            set
            {
                if (currentDataSource == value) return;

                // The handler comes off the old object before the field changes, and
                // OnCurrentDataSourceChanged hooks the new one, so only the current object is
                // listened to.
                OnCurrentDataSourceChanging();
                currentDataSource = value;
                OnCurrentDataSourceChanged();
            }
        }

        protected virtual void OnCurrentDataSourceChanging()
        {
            RemovePropertyChangedHandler();
        }

        void ControlPropertyObjectBinding_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only notifications that IsPropertyChanged matches to DataMember trigger a reread.
            if(e.IsPropertyChanged(DataMember))
            {
                CheckData();
            }
        }


        protected void RemovePropertyChangedHandler()
        {
            if (EnabledPropertyChangedHandling && CurrentDataSource is INotifyPropertyChanged)
            {
                ((INotifyPropertyChanged)CurrentDataSource).PropertyChanged -=
                    new PropertyChangedEventHandler(ControlPropertyObjectBinding_PropertyChanged);
            }
        }

        protected void AddPropertyChangedHandler()
        {
            if (EnabledPropertyChangedHandling && CurrentDataSource is INotifyPropertyChanged)
            {
                ((INotifyPropertyChanged)CurrentDataSource).PropertyChanged +=
                    new PropertyChangedEventHandler(ControlPropertyObjectBinding_PropertyChanged);
            }
        }

        protected virtual void OnCurrentDataSourceChanged()
        {
            // After Dispose the new source is neither read nor hooked, so clearing it in Dispose
            // leaves no handler behind.
            if (isDisposed) return;
            CheckData();

            AddPropertyChangedHandler();
        }


        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the current item in the currency manager 
        /// </summary>
        /// <returns>the current object item</returns>
        protected object GetCurrentDataSource()
        {
            if (bindingManager == null) return null;
            // An empty list has no valid Current, so null is returned instead of reading it.
            if (bindingManager.Count == 0) return null;

            return bindingManager.Current;
        }

        /// <summary>
        /// Checks the current data source by comparing to the current item 
        /// in the currency manager ordered by the navigator and checks that
        /// the data source is the same if not it calls OnCurrentDataSourceChanged
        /// where the subclass should take its appropriate actions
        /// </summary>
        protected void CheckCurrentDataSource()
        {
            // Goes through the CurrentDataSource setter, so an unchanged item causes no reread.
            CurrentDataSource = GetCurrentDataSource();
        }

        

        /// <summary>
        /// Called to tell the binding to listen for changes
        /// and to read the current data again
        /// </summary>
        public void Activate()
        {
            isActive = true;
            CheckData();
        }

       

        public virtual void CheckData()
        {
            // An inactive binding keeps its last Data rather than clearing it.
            if (!isActive) return;

            Data = ReadValueFromDataSource();
        }

        public object Data
        {
            get { return data; }
            set
            {
                // object.Equals compares values, so a reread that yields an equal boxed value or
                // an equal string raises no DataChanged.
                if (object.Equals(data,value)) return;
                data = value;
                OnDataChanged(EventArgs.Empty);
            }
        }

        public Type DataType
        {
            get
            {
                if (dataType == null)
                {
                    // Computed once from the source's item type and the member name, then cached.
                    dataType = ReflectionUtility.GetPropertyType(DataBindingUtility.GetDataSourceType(DataSource), this.DataMember);
                }
                return dataType;
            }
        }

        protected object ReadValueFromDataSource()
        {
            // With no member, the current item itself is the value.
            if (string.IsNullOrEmpty(DataMember))
            {
                return CurrentDataSource;
            }
            object curObject = CurrentDataSource;
            if (curObject == null) { return null; }
            try
            {
                return ReflectionUtility.GetMemberValue(curObject, DataMember);
            }
            catch (Exception e)
            {
                // A member that cannot be read yields null rather than an exception, so Data
                // becomes null and subscribers are notified.
                ExceptionService.Swallow(e);
                return null;
            }
        }

    
     
        
        public string DataMember
        {
            get { return dataMember; }
            set
            {
                if (dataMember == value) return;

                dataMember = value;
                // Rereads at once so that Data reflects the new member if the binding is active.
                CheckData();
            }
        }

        public override string ToString()
        {
            if (DataSource == null)
            {
                return DataMember;
            }

            return string.Format("{0} - {1}",
                DataMember,
                DataSource);

        }

        public bool IsEqualBinding(ObjectBinding binding)
        {
            if (binding == null) return false;

            // DataSource is compared by reference, so two bindings on equal but distinct sources
            // differ.
            return this.DataMember == binding.DataMember &&
                this.DataSource == binding.DataSource;
        }

        public static ExList<ObjectBinding> GetBindings(object dataSource, Type memberType)
        {
            Type dataSourceType = null;
            BindingSource bindingSource = dataSource as BindingSource;
            if (bindingSource != null)
            {
                // For a BindingSource, the item type is resolved through the utility instead of
                // using BindingSource's own type.
                dataSourceType = DataBindingUtility.GetDataSourceType(bindingSource);
            }
            else
            {
                dataSourceType = dataSource.GetType();
            }


            List<string> names = ReflectionUtility.GetPropertyNames(dataSourceType, memberType);

            ExList<ObjectBinding> bindings = new ExList<ObjectBinding>();
            foreach( string name in names)
            {
                // The two-argument constructor makes each binding inactive, so callers must
                // Activate the ones they use.
                bindings.Add(new ObjectBinding(dataSource, name));
            }

            return bindings;
        }


        public void Deactivate()
        {
            isActive = false;
        }
        #endregion Methods

        #region IDisposable Members

        public void Dispose()
        {
            isDisposed = true;
            // isDisposed is set first so these two assignments only unhook handlers: the
            // BindingManager setter skips the reread and OnCurrentDataSourceChanged returns early.
            BindingManager = null;
            CurrentDataSource = null;
        }

        #endregion
    }

   
}
