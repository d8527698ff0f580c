using System;
using System.Reflection;
using GalroNix.Framework;

namespace GalroNix.Windows.DataBinding
{
    /// <summary>
    /// Keeps a property of one object copied to a property of another: now, and whenever the
    /// source raises its "PropertyChanged" event (e.g. a form's VisibleChanged).
    /// </summary>
    public class BindingManager : DefaultObject<BindingManager>
    {
        /// <summary>
        /// With twoWay, the target's changes (its own "PropertyChanged" event) go back to the
        /// source too.
        /// </summary>
        public void Activate(object source, string sourceProperty, object target, string targetProperty, bool twoWay)
        {
            Link(source, sourceProperty, target, targetProperty);
            if (twoWay)
            {
                Link(target, targetProperty, source, sourceProperty);
            }
        }

        private static void Link(object from, string fromProperty, object to, string toProperty)
        {
            PropertyInfo fromInfo = from.GetType().GetProperty(fromProperty);
            PropertyInfo toInfo = to.GetType().GetProperty(toProperty);
            EventHandler copy = (s, e) =>
            {
                object value = fromInfo.GetValue(from, null);
                if (!Equals(toInfo.GetValue(to, null), value))
                {
                    toInfo.SetValue(to, value, null);
                }
            };
            EventInfo changed = from.GetType().GetEvent(fromProperty + "Changed");
            if (changed != null)
            {
                changed.AddEventHandler(from, copy);
            }
            copy(from, EventArgs.Empty);
        }
    }
}
