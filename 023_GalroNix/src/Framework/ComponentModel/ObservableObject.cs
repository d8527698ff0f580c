using System.Collections.Generic;
using System.ComponentModel;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Base of objects that raise PropertyChanged when a property is set to a new value.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Tells the bindings that every property may have changed, so they read their values again.
        /// </summary>
        protected virtual void UpdateCachedPropertiesChanged()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged; returns false and does nothing when the
        /// value is equal to the stored one.
        /// </summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected bool SetValue<T>(string propertyName, ref T field, T value)
        {
            return SetPropertyValue(propertyName, ref field, value);
        }

        protected bool SetProperty<T>(string propertyName, ref T field, T value)
        {
            return SetPropertyValue(propertyName, ref field, value);
        }
    }
}
