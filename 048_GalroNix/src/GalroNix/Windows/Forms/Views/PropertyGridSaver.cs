/*
 * Records the old value of each property edited in a PropertyGrid so the edits can be undone. Save
 * forgets the recorded values, which accepts the edits. Cancel writes each recorded value back to
 * whichever object the grid has selected at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Framework.Collections;
using System.ComponentModel.Design;
using GalroNix.Windows.Views;
using GalroNix.Framework.Patterns;

namespace GalroNix.Windows.Forms.Views
{
    public class PropertyGridSaver:ICancelable
    {
        protected PropertyGrid propertyGrid;

        public ExDictionary<PropertyDescriptor, Object> caches = new ExDictionary<PropertyDescriptor, Object>();

        public PropertyGridSaver(PropertyGrid propertyGrid)
        {
            this.propertyGrid = propertyGrid;

            propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
        }

        void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only the first change per property is kept, so the stored value is the one from
            // before any edit since the last Save. For example, editing 1 to 2 and then to 3
            // leaves 1 cached.
            if (!caches.ContainsKey(e.ChangedItem.PropertyDescriptor))
            {
                caches[e.ChangedItem.PropertyDescriptor] = e.OldValue;
            }
        }

        public void Save()
        {
            caches.Clear();
        }

        #region ICancelable Members

        /// <summary>
        /// The cache is not cleared here, so a later Cancel writes the same values again.
        /// </summary>
        public void Cancel()
        {
            foreach (KeyValuePair<PropertyDescriptor, Object> pair in caches)
            {
                pair.Key.SetValue(propertyGrid.SelectedObject, pair.Value);
            }
        }

        #endregion
    }
}
