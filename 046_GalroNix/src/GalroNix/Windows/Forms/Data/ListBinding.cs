/*
 * Tracks the list behind a Windows Forms data source and passes its ListChanged events on through
 * RaiseListChanged. A BindingManagerBase is resolved from the BindingContext of a host control,
 * followed through that control's BindingContextChanged event, and from the data source. A
 * BindingSource is unwrapped to its DataSource, and when a data member is given, an ObjectBinding
 * watches that member and swaps the manager when its value changes. Each time the manager changes,
 * the ListChanged subscription moves to the new list and a list reset is raised, except while
 * disposing.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Data;
using GalroNix.Windows.Forms.DataBindingServices;

#endregion

namespace GalroNix.Windows.Forms.Data
{
	public class ListBinding: ListBindingBase
	{
		protected Control bindingContextControl;
		protected BindingContext bindingContext;
		protected object dataSource;
		protected string dataMember;
		protected ObjectBinding propertyBinding;

		protected BindingManagerBase bindingManager;

		/// <summary>
		/// The handler is subscribed before Activate is called; the three-argument constructor
		/// leaves activation to the caller.
		/// </summary>
		public ListBinding(Control control, object dataSource, string dataMember, ListChangedEventHandler handler) : this(control, dataSource, dataMember)
		{
			ListChanged += handler;
			Activate();
		} // constructor

		public ListBinding(Control control, object dataSource, string dataMember)
		{
			// Setting the control first fixes the BindingContext, but with dataSource and
			// dataMember still unset no manager is resolved yet; the data source assignment below
			// does that.
			BindingContextControl = control;
			this.dataSource = dataSource;
			this.dataMember = dataMember;

			BindingSource bindingSource = dataSource as BindingSource;
			if( bindingSource != null )
			{
				// Listening for DataSourceChanged lets the binding follow a BindingSource whose
				// DataSource is replaced later.
				bindingSource.DataSourceChanged += BindingSource_DataSourceChanged;
				UpdateBindingManager( bindingSource );
			}
			else
			{
				ObjectDataSource = dataSource;
			}
		} // constructor

		public Control BindingContextControl
		{
			get
			{
				return bindingContextControl;
			}
			set
			{
				// The same-control check avoids resubscribing, and the old control's handler is
				// removed before switching so its later context changes are no longer followed.
				if( bindingContextControl == value )
				{
					return;
				}

				if( bindingContextControl != null )
				{
					bindingContextControl.BindingContextChanged -= bindingContextControl_BindingContextChanged;
				}

				bindingContextControl = value;
				SetBindingContext();

				if( bindingContextControl != null )
				{
					bindingContextControl.BindingContextChanged += bindingContextControl_BindingContextChanged;
				}
			}
		} // property BindingContextControl

		private void bindingContextControl_BindingContextChanged( object sender, EventArgs e )
		{
			SetBindingContext();
		} // method bindingContextControl_BindingContextChanged

		protected void SetBindingContext()
		{
			if( bindingContextControl == null )
			{
				BindingContext = null;
			}
			else
			{
				BindingContext = bindingContextControl.BindingContext;
			}
		} // method SetBindingContext

		public BindingContext BindingContext
		{
			get
			{
				return bindingContext;
			}
			set
			{
				if( bindingContext == value )
				{
					return;
				}

				bindingContext = value;

				// A new context re-resolves the manager, preferring the unwrapped objectDataSource
				// over the raw dataSource; with neither set, the old manager is kept.
				if( bindingContext == null )
				{
					BindingManager = null;
				}
				else
				{
					if( objectDataSource != null )
					{
						BindingManager = GetBindingManager( objectDataSource, dataMember );
					}
					else
					{
						if( dataSource != null )
						{
							BindingManager = GetBindingManager( dataSource, dataMember );
						}
					}
				}
			}
		} // property BindingContext

		private void BindingSource_DataSourceChanged( object sender, EventArgs e )
		{
			BindingSource bindingSource = sender as BindingSource;
			if( bindingSource != null )
			{
				UpdateBindingManager( bindingSource );
			}
		} // method BindingSource_DataSourceChanged

		protected void UpdateBindingManager( BindingSource bindingSource )
		{
			// A Type describes only the item type, not an instance, so it is skipped and the
			// current ObjectDataSource is kept.
			if( bindingSource.DataSource is Type )
			{
				return;
			}

			ObjectDataSource = bindingSource.DataSource;
		} // method UpdateBindingManager

		private void propertyBinding_DataChanged( object sender, EventArgs e )
		{
			if( BindingContext != null )
			{
				// When the watched member yields a value, that value itself becomes the list
				// source; when it yields null, the manager is resolved from the ObjectBinding's
				// DataSource plus dataMember instead.
				if( propertyBinding.Data != null )
				{
					BindingManager = BindingContext[propertyBinding.Data];
				}
				else
				{
					BindingManager = GetBindingManager( propertyBinding.DataSource, dataMember );
				}
			}
			else
			{
				// Without a context no manager can be resolved, so only a reset is raised.
				OnListReset();
			}
		} // method propertyBinding_DataChanged

		private BindingManagerBase GetBindingManager( object dataSource, string dataMember )
		{
			// An empty member means the data source itself is the list; otherwise BindingContext
			// resolves the member path, e.g. (orders, "Items") gives the manager for orders.Items.
			if( String.IsNullOrEmpty( dataMember ) )
			{
				return BindingContext[dataSource];
			}
			else
			{
				return BindingContext[dataSource, dataMember];
			}
		} // method GetBindingManager

		public BindingManagerBase BindingManager
		{
			get
			{
				return bindingManager;
			}
			set
			{
				if( bindingManager == value )
				{
					return;
				}

				// List still reads the old manager here because the field is assigned afterwards,
				// so the handler is removed from both the old list and the old CurrencyManager.
				if( bindingManager != null )
				{
					if( List is IBindingList )
					{
						( (IBindingList)List ).ListChanged -= ListBinding_ListChanged;
					}
					if( bindingManager is CurrencyManager )
					{
						( (CurrencyManager)bindingManager ).ListChanged -= ListBinding_ListChanged;
					}
				}

				bindingManager = value;

				if( bindingManager != null )
				{
					// The list itself is preferred when it is an IBindingList, otherwise the
					// CurrencyManager; the -= before += keeps the handler from being attached
					// twice.
					if( List is IBindingList )
					{
						( (IBindingList)List ).ListChanged -= ListBinding_ListChanged;
						( (IBindingList)List ).ListChanged += ListBinding_ListChanged;
					}
					else
						if( bindingManager is CurrencyManager )
						{
							( (CurrencyManager)bindingManager ).ListChanged -= ListBinding_ListChanged;
							( (CurrencyManager)bindingManager ).ListChanged += ListBinding_ListChanged;
						}
				}

				// Dispose sets isDisposing so that tearing the manager down raises no reset.
				if( !isDisposing )
				{
					OnListReset();
				}
			}
		} // property BindingManager

		private object objectDataSource;
		public object ObjectDataSource
		{
			get
			{
				return objectDataSource;
			}
			set
			{
				value = DataBindingUtility.NormalizeNull( value );

				if( objectDataSource == value )
				{
					return;
				}

				objectDataSource = value;

				// Assigning null stores null but leaves the current manager and any earlier
				// ObjectBinding in place.
				if( objectDataSource != null )
				{
					// With a data member, an ObjectBinding watches objectDataSource.dataMember and
					// propertyBinding_DataChanged picks the manager from it; without one, the
					// object itself is the list and is resolved at once if a context exists.
					if( !String.IsNullOrEmpty( dataMember ) )
					{
						propertyBinding = new ObjectBinding( objectDataSource, dataMember, false );
						propertyBinding.EnabledPropertyChangedHandling = true;
						propertyBinding.DataChanged += propertyBinding_DataChanged;
						propertyBinding.Activate();
					}
					else
					{
						if( BindingContext != null )
						{
							BindingManager = GetBindingManager( objectDataSource, dataMember );
						}
					}
				}
			}
		} // property ObjectDataSource

		public object Current
		{
			get
			{
				if( bindingManager == null )
				{
					return null;
				}
				// An empty list returns null instead of reading Current, which a CurrencyManager
				// with no position rejects.
				if( bindingManager.Count == 0 )
				{
					return null;
				}
				return bindingManager.Current;
			}
		} // property Current

		public override IList List
		{
			get
			{
				if( bindingManager == null )
				{
					return null;
				}
				return ( (CurrencyManager)bindingManager ).List;
			}
		} // property List

		#region Event Handlers
		private void ListBinding_ListChanged( object sender, ListChangedEventArgs e )
		{
			RaiseListChanged( sender, e );
		} // method ListBinding_ListChanged
		#endregion

		bool isDisposing;
		public override void Dispose()
		{
			base.Dispose();

			// The flag suppresses OnListReset while the context, manager and source are cleared,
			// and is reset at the end.
			isDisposing = true;
			BindingContext = null;
			BindingManager = null;
			ObjectDataSource = null;

			if (propertyBinding != null)
			propertyBinding.Dispose();

			isDisposing = false;
		} // method Dispose
	} // class ListBinding
} // namespace GalroNix.Windows.Forms.Data
