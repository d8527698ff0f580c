namespace GalroNix.Framework.Data
{
    /// <summary>
    /// Sets data through a delegate that the owner object supplies.
    /// </summary>
    public abstract class OwnerDelegateDataSetterBase : IObjectDataSetter
    {
        protected object owner;

        protected OwnerDelegateDataSetterBase(object owner)
        {
            this.owner = owner;
        }

        protected abstract ObjectDataSetDelegate GetSetterDelegate();

        /// <summary>
        /// Does nothing when the owner gives no delegate.
        /// </summary>
        public void SetData(object obj, object data)
        {
            ObjectDataSetDelegate setter = GetSetterDelegate();
            if (setter != null)
                setter(obj, data);
        }
    }
}
