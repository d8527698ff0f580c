/*
 * Adds the write direction to ObjectBinding: the value to store comes from whoever handles
 * DataRequesting and is written into the bound member of the current item through reflection. The
 * binding starts inactive, as with the two-argument base constructor.
 */
using System;
using GalroNix.Framework.Reflection;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.Data
{
    public class WritableObjectBinding : ObjectBinding
    {
        public WritableObjectBinding(object dataSource, string dataMember)
            : base(dataSource, dataMember, false)
        {

        }

        virtual protected object GetDataFromControl()
        {
            if(DataRequesting != null)
            {
                // Handlers fill Item; with no handler null is returned, and WriteValue then stores
                // null.
                ItemEventArgs e = new ItemEventArgs();
                DataRequesting(this, e);
                return e.Item;
            }

            return null;
        }

        public event EventHandler<ItemEventArgs> DataRequesting;


        public void WriteValue()
        {
            // Without a member name or a current item there is nothing to write, so the call
            // returns.
            if (string.IsNullOrEmpty(DataMember))
            {
                return;
            }

            object curObject = CurrentDataSource;
            if (curObject == null) { return; }

            object curValue = GetDataFromControl();
            ReflectionUtility.SetMemberValue(curObject, DataMember, curValue);
        }

        
    }
}
