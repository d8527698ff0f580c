/*
 * Binds commands to RibbonItem controls. Each Set override first lets the generic base handle the
 * value, then writes it to the item's matching property: Enabled, Checked, Visible or Text. Click
 * is hooked in AddTargetHandler and unhooked in RemoveTargetHandler, and a click invokes the bound
 * command with the item's Tag as an optional parameter.
 */
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons
{
    [CommandBinderSupport( typeof( RibbonItem ))]
    public class RibbonItemCommandBinder : GenericVisualCommandBinderBase<RibbonItem>
    {
        public override void SetEnabled( RibbonItem extendee, bool value )
        {
            base.SetEnabled( extendee, value );
            extendee.Enabled = value;
        }

        public override void SetChecked( RibbonItem extendee, bool value )
        {
            base.SetChecked( extendee, value );
            extendee.Checked = value;
        }

        public override void SetVisible( RibbonItem extendee, bool value )
        {
            base.SetVisible( extendee, value );
            extendee.Visible = value;
        }

        public override void SetCaption( RibbonItem extendee, string value )
        {
            base.SetCaption( extendee, value );
            extendee.Text = value;
        }

        protected override void AddTargetHandler( object target )
        {
            // The same method group is used here and in RemoveTargetHandler, so the unsubscribe
            // matches this subscription.
            base.AddTargetHandler( target );
            ((RibbonItem)target).Click += this.Item_Click;
        }

        protected override void RemoveTargetHandler( object target )
        {
            base.RemoveTargetHandler( target );
            ((RibbonItem)target).Click -= this.Item_Click;
        }

        protected virtual void Item_Click( object sender, System.EventArgs e )
        {
            // The sender is the clicked item, and its Tag becomes the optional command parameter,
            // so a tagged item passes that value to the command.
            this.InvokeObjectCommandWithOptionalParam( sender, ((RibbonItem)sender).Tag );
        }
    }
}
