/*
 * Remembers the value each property had before its first edit in a PropertyGrid, so that the edits
 * can be rolled back. The constructor subscribes to the grid's PropertyValueChanged event, and the
 * handler stores one old value per property descriptor. Save forgets the recorded values, and
 * Cancel writes each recorded value back to the grid's current SelectedObject.
 */
namespace ChangeTracking
{


    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;


    using GalroNix.Framework.Collections;


    public class PropertyChangeTracker:ChangeTrackerBase{
        PropertyGrid propertyGrid;
        ExDictionary<System.ComponentModel.PropertyDescriptor, Object> originalValues;

        public PropertyChangeTracker(PropertyGrid c)
        {
            this.originalValues = new ExDictionary<System.ComponentModel.PropertyDescriptor, Object>();
            this.propertyGrid = c;
            c.PropertyValueChanged += new PropertyValueChangedEventHandler(this.PropertyGridPropertyValueChanged);
        }

        void PropertyGridPropertyValueChanged(Object c, PropertyValueChangedEventArgs e)
        {
            // Only the first change of a property is recorded, so later edits to it keep the value
            // from before any editing.
            if(!originalValues.ContainsKey(e.ChangedItem.PropertyDescriptor))
            {
                this.originalValues[e.ChangedItem.PropertyDescriptor]  = e.OldValue;                
            }
        }

        public void Save()
        {
            this.originalValues.Clear();
        }

        public void Cancel()
        {
            foreach (KeyValuePair<System.ComponentModel.PropertyDescriptor, Object> c in originalValues)
            {
                // Writes to whichever object the grid has selected when Cancel runs, and leaves
                // the recorded values in place.
                c.Key.SetValue(this.propertyGrid.SelectedObject, c.Value);
            }
        }
    }
}
