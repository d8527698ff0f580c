/*
 * Binds commands to VisualElement targets. Enabling through the binder is also written to the
 * element's Enabled. Each bound element's Click invokes the object command with the element's Tag
 * as its optional parameter. AddTargetHandler and RemoveTargetHandler pair the Click subscription
 * with the base class's own target handling.
 */
using System;
using GalroNix.Windows.Input;
using GalroNix.Framework;
using GalroNix.Windows.DataBinding;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.DataBindingServices;
using System.Windows.Forms;


namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Binding from object to any kind of <see cref="VisualElement"/> instance.
    /// </summary>
    [CommandBinderSupport(typeof(VisualElement))]
    public class VisualElementCommandBinder : GenericVisualCommandBinderBase<VisualElement>
    {
        #region Implement IPropertyAdapter<Visual>
        /// <summary>
        /// Sets the enabled.
        /// </summary>
        /// <param name="extendee">The extendee.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public override void SetEnabled(VisualElement extendee, bool value)
        {
            // The base binder is updated first, then the element itself is enabled or disabled.
            base.SetEnabled(extendee, value);
            extendee.Enabled = value;
        }
        #endregion
        protected override void AddTargetHandler(object target)
        {
            base.AddTargetHandler(target);
            ((VisualElement)target).Click += elemen_Click;
        }
        private void elemen_Click(object sender, EventArgs e)
        {
            // The clicked element is the sender, and its Tag supplies the command parameter, which
            // may be null.
            InvokeObjectCommandWithOptionalParam(sender, ((VisualElement)sender).Tag);
        }
        protected override void RemoveTargetHandler(object target)
        {
            // Mirrors AddTargetHandler so a removed target no longer fires the command.
            base.RemoveTargetHandler(target);
            ((VisualElement)target).Click -= elemen_Click;
        }
    }
}
