using System;
using System.Collections.Generic;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Views
{
    /// <summary>
    /// The view types registered for each view model type, in the order registered.
    /// </summary>
    public class ViewModelViewDictionary : ExDictionary<Type, List<Type>>
    {
        /// <summary>
        /// A view type already registered for the model is not added twice.
        /// </summary>
        public void RegisterView(Type viewModelType, Type viewType)
        {
            List<Type> views = TryGetValue(viewModelType);
            if (views == null)
            {
                views = new List<Type>();
                this[viewModelType] = views;
            }
            if (!views.Contains(viewType))
                views.Add(viewType);
        }
    }
}
