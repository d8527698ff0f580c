/*
 * Tracks which registered ribbon item the mouse is over and reports changes through
 * ActiveViewItemChanged. The Register methods hook MouseEnter and MouseLeave on each item, and
 * those handlers set ActiveViewItem. The setter passes each change to RaiseActiveViewItemChanged,
 * which raises the event at once or, when DelayActiveChangedEvent is on, after a timed delay. A
 * dismiss timestamp lets the user move to another item soon after leaving one without waiting
 * through the delay again.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
namespace GalroNix.Windows.Forms.Ribbons
{
	 public class RibbonActiveViewItemManager
	 {
		  bool m_DelayActiveChangedEvent = false;
		  RibbonItem m_ActiveViewItem = null;

		  public void RegisterColorChooser(RibbonColorChooser chooser)
		  {
				// The color boxes are registered each time the drop-down is about to show;
				// RegisterItem removes before adding, so repeat registrations do not stack
				// handlers.
				chooser.DropDownShowing += (s, e) =>
				{
					 if (s is RibbonColorChooser cc)
						  RegisterItems(cc.ColorBoxes.Select(p => (RibbonItem)p));
				};
		  }
		  public void RegisterGallery(RibbonGallery gallery, bool includeItems = true, bool includeDropDownItems = true)
		  {
				if (includeItems)
					 RegisterItems(gallery.Items);
				if (includeDropDownItems)
					 RegisterItems(gallery.DropDownItems);
		  }

		  public void RegisterDropDownItems(RibbonButton button)
		  {
				if (button == null)
					 return;
				RegisterItems(button.DropDownItems);
		  }

		  /// <summary>
		  /// A null sequence is ignored, and separators are skipped so they never become the active
		  /// item.
		  /// </summary>
		  public void RegisterItems(IEnumerable<RibbonItem> viewItems)
		  {
				if (viewItems != null)
					 foreach (var viewItem in viewItems)
						  if (!(viewItem is IRibbonSeparator))
								RegisterItem(viewItem);
		  }

		  public void RegisterItem(RibbonItem viewItem)
		  {
				if (viewItem == null)
					 return;
				// Removing before adding means an item registered twice still has exactly one
				// handler of each kind, so its events fire once.
				viewItem.MouseEnter -= this.viewItem_MouseEnter;
				viewItem.MouseLeave -= this.viewItem_MouseLeave;
				viewItem.MouseEnter += this.viewItem_MouseEnter;
				viewItem.MouseLeave += this.viewItem_MouseLeave;
		  }

		  public void viewItem_MouseLeave(object sender, System.EventArgs e)
		  {
				this.ActiveViewItem = null;
		  }

		  public void viewItem_MouseEnter(object sender, System.EventArgs e)
		  {
				this.ActiveViewItem = sender as RibbonItem;
		  }

		  [System.ComponentModel.DefaultValue(false)]
		  public bool DelayActiveChangedEvent
		  {
				get { return m_DelayActiveChangedEvent; }
				set
				{
					 if (m_DelayActiveChangedEvent == value)
						  return;
					 m_DelayActiveChangedEvent = value;
				}
		  }

		  [System.ComponentModel.DefaultValue((string)null)]
		  public RibbonItem ActiveViewItem
		  {
				get { return m_ActiveViewItem; }
				set
				{
					 if ((m_ActiveViewItem == value))
						  return;

					 // A leave counts as a dismiss only when the item being left is the one the
					 // last event reported; leaving an item whose delayed event never fired does
					 // not reset the clock.
					 if (value == null && ActiveViewItem != null && ActiveViewItem == this.eventViewItem)
								previousDismissTime = DateTime.Now;

					 m_ActiveViewItem = value;
					 RaiseActiveViewItemChanged();
				}
		  }

		  public object ActiveObject
		  {
				get
				{
					 if (ActiveViewItem == null)
						  return null;
					 return ActiveViewItem.Tag;
				}
		  }

		  DateTime previousDismissTime = DateTime.MinValue;
		  DelayTask eventRaiseTask = null;
		  object eventViewItem = null;
		  /// <summary>
		  /// Example with delay on: the user leaves a reported item at t=0 and enters another at
		  /// t=0.4 s, under 1 second later, so the event is raised at once; entering at t=2 s
		  /// instead restarts the delay task. Changes to null, and changes with delay off, are
		  /// raised immediately.
		  /// </summary>
		  void RaiseActiveViewItemChanged()
		  {
				// Delay the event only if at least 1 second has passed since the previous dismiss
				if (ActiveViewItem != null && DelayActiveChangedEvent && (DateTime.Now - previousDismissTime).TotalSeconds >= 1)
				{
					 // The task is created on the first delayed change and reused afterwards; the
					 // handler is attached only here, so it is attached once.
					 if (eventRaiseTask == null)
					 {
						  eventRaiseTask = new DelayTask();
						  eventRaiseTask.Timer = new FormTimer();
						  eventRaiseTask.Delay = 500;
						  eventRaiseTask.Executing += new EventHandler(eventRaiseTask_Executing);
					 }
					 // Restarting on every new item means quick movement across items postpones
					 // the event until the pointer settles.
					 eventRaiseTask.Restart();
				}
				else
					 OnActiveViewItemChanged();
		  }

		  /// <summary>
		  /// Reads ActiveViewItem when the task executes, not when it was scheduled, so the event
		  /// reports the item active at that moment.
		  /// </summary>
		  void eventRaiseTask_Executing(object sender, EventArgs e)
		  {
				OnActiveViewItemChanged();
		  }

		  protected virtual void OnActiveViewItemChanged()
		  {
				// Remembered so the setter can tell whether a leave dismisses an item that was
				// actually reported.
				eventViewItem = ActiveViewItem;
				if (ActiveViewItemChanged != null)
					 ActiveViewItemChanged(this, new RibbonItemEventArgs(ActiveViewItem));
		  }

		  public event EventHandler<RibbonItemEventArgs> ActiveViewItemChanged;
	 }
}
