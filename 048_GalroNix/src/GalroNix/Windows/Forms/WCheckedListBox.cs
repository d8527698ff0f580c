/*
 * Extends CheckedListBox with bindable views of its selection: the item itself, an alias of it,
 * the item only when exactly one is selected, and the SelectedItems list. Each view has its own
 * change event, and all four are raised together, in a fixed order, whenever the selected index or
 * the binding context changes. Event accessors swap delegates with CompareExchange instead of
 * locking.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
	public class WCheckedListBox : System.Windows.Forms.CheckedListBox, ICheckListBox
	{
		private EventHandler selectedItemChanged;
		
		/// <summary>
		/// Lock-free add/remove: the combined delegate is published with CompareExchange, looping
		/// until no other thread changed the field meanwhile.
		/// </summary>
		public event EventHandler SelectedItemChanged
		{
			add
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do
				{
					oldvalue = this.selectedItemChanged;
					newvalue = oldvalue + value;
				} while( Interlocked.CompareExchange( ref this.selectedItemChanged, newvalue, oldvalue ) != oldvalue );
			}
			remove
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do
				{
					oldvalue = this.selectedItemChanged;
					newvalue = oldvalue - value;
				} while( Interlocked.CompareExchange( ref this.selectedItemChanged, newvalue, oldvalue ) != oldvalue );
			}
		}
		
		protected override void OnBindingContextChanged( EventArgs e )
		{
			base.OnBindingContextChanged( e );
			if( DesignMode ) return; // Else we get one additional event during databinding.
			
			RaiseSelectionChanged();
		}
		
		/// <summary>
		/// The base call raises SelectedIndexChanged, so its subscribers are notified before the
		/// four selection events.
		/// </summary>
		protected override void OnSelectedIndexChanged( EventArgs e )
		{
			base.OnSelectedIndexChanged( e );
			
			RaiseSelectionChanged();
		}
		
		/// <summary>
		/// Every selection change fans out to all four events, even those whose value did not
		/// change; e.g. SelectedSingleObjectChanged fires when moving from one single selection to
		/// another.
		/// </summary>
		protected void RaiseSelectionChanged()
		{
			RaiseSelectedItemChanged();
			RaiseSelectedObjectChanged();
			RaiseSelectedSingleObjectChanged();
			RaiseSelectedObjectsViewChanged();
		}

		private void RaiseSelectedItemChanged()
		{
			if( selectedItemChanged != null )
				selectedItemChanged( this, EventArgs.Empty );
		}
		
		/// <summary>
		/// Redeclared with new only to attach the binding attributes; get and set go straight to
		/// the base property.
		/// </summary>
		[Bindable( BindableSupport.Yes )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public new object SelectedItem
		{
			get
			{
				return base.SelectedItem;
			}
			set
			{
				base.SelectedItem = value;
			}
		}
		
		/// <summary>
		/// Alias of SelectedItem; its change notifications come through SelectedObjectChanged.
		/// </summary>
		[Bindable( BindableSupport.Yes )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public object SelectedObject
		{
			get
			{
				return SelectedItem;
			}
			set
			{
				SelectedItem = value;
			}
		}

		private EventHandler selectedObjectChanged;
		
		private void RaiseSelectedObjectChanged()
		{
			if( selectedObjectChanged != null ) selectedObjectChanged( this, EventArgs.Empty );
		}
		
		public event EventHandler SelectedObjectChanged
		{
			add
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do { oldvalue = this.selectedObjectChanged; newvalue = oldvalue + value; } while( Interlocked.CompareExchange( ref this.selectedObjectChanged, newvalue, oldvalue ) != oldvalue );
			}
			remove
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do { oldvalue = this.selectedObjectChanged; newvalue = oldvalue - value; } while( Interlocked.CompareExchange( ref this.selectedObjectChanged, newvalue, oldvalue ) != oldvalue );
			}
		}

		[Bindable( BindableSupport.Yes )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IList SelectedObjectsView
		{
			get
			{
				return this.SelectedItems;
			}
			// Writes change nothing: null is ignored, the same SelectedItems instance passes
			// silently, and any other list (compared by reference) throws NotSupportedException.
			set
			{
				if( value == null ) return;
				if( SelectedObjectsView != value ) throw new NotSupportedException();
			}
		}
		
		private EventHandler selectedObjectsViewChanged;
		
		private void RaiseSelectedObjectsViewChanged()
		{
			if( selectedObjectsViewChanged != null ) selectedObjectsViewChanged( this, EventArgs.Empty );
		}
		
		public event EventHandler SelectedObjectsViewChanged
		{
			add
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do { oldvalue = this.selectedObjectsViewChanged; newvalue = oldvalue + value; } while( Interlocked.CompareExchange( ref this.selectedObjectsViewChanged, newvalue, oldvalue ) != oldvalue );
			}
			remove
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do { oldvalue = this.selectedObjectsViewChanged; newvalue = oldvalue - value; } while( Interlocked.CompareExchange( ref this.selectedObjectsViewChanged, newvalue, oldvalue ) != oldvalue );
			}
		}
		
		private EventHandler selectedSingleObjectChanged;
		
		private void RaiseSelectedSingleObjectChanged()
		{
			if( selectedSingleObjectChanged != null ) selectedSingleObjectChanged( this, EventArgs.Empty );
		}
		
		public event EventHandler SelectedSingleObjectChanged
		{
			add
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do { oldvalue = this.selectedSingleObjectChanged; newvalue = oldvalue + value; } while( Interlocked.CompareExchange( ref this.selectedSingleObjectChanged, newvalue, oldvalue ) != oldvalue );
			}
			remove
			{
				EventHandler oldvalue;
				EventHandler newvalue;
				do { oldvalue = this.selectedSingleObjectChanged; newvalue = oldvalue - value; } while( Interlocked.CompareExchange( ref this.selectedSingleObjectChanged, newvalue, oldvalue ) != oldvalue );
			}
		}
		
		[Bindable( BindableSupport.Yes )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public object SelectedSingleObject
		{
			get
			{
				// Null both when nothing and when several items are selected; e.g. with 3 selected
				// items this yields null though SelectedItem is set.
				return this.SelectedItems.Count == 1 ? SelectedItem : null;
			}
			// Empty setter: assigned values are discarded.
			set
			{
			}
		}
		
		/// <summary>
		/// Calls SetSelected for every index in order; what remains selected afterwards follows the
		/// list's SelectionMode.
		/// </summary>
		public void SelectAll()
		{
			for( int i = 0; i < Items.Count; i++ ) SetSelected( i, true );
		}
		
		public int ItemCount { get { return Items.Count; } }
		
		#region ICheckListBox Members
		
		/// <summary>
		/// Explicit interface member forwarding to CheckedListBox.SetItemChecked, so callers typed
		/// as ICheckListBox get the base behaviour.
		/// </summary>
		void ICheckListBox.SetItemChecked( int index, bool value )
		{
			base.SetItemChecked( index, value );
		}
		
		#endregion
	}
}
