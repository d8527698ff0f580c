/*
 * Reads and writes one named field through reflection, guarding each access with an
 * instance-of-type check.
 */
using System;
using System.Reflection;
 
   namespace GalroNix.Framework.Reflection
{
    public class TypeFieldProxy : TypeMemberProxy<FieldInfo>
    {
        public TypeFieldProxy(FieldInfo memberInfo)
            : base(memberInfo)
        {

        }

        public TypeFieldProxy(Type type, string name)
            : base(type, name)
        {
        }

        /// <summary>
        /// Type.GetField called with only a name finds public fields, whether instance or static.
        /// </summary>
        protected override FieldInfo GetMember(Type type, string name)
        {
            return type.GetField(name);
        }

        public object GetValue(object item)
        {
            // Null or an unrelated object reads as null, the same result as a field holding null.
            if (!type.IsInstanceOfType(item))
            {
                return null;
            }
            return Member.GetValue(item);
        }

        public void SetValue(object item, object newValue)
        {
            // Same check as GetValue: mismatched items are skipped silently.
            if (!type.IsInstanceOfType(item))
            {
                return;
            }
            Member.SetValue(item, newValue);
        }

    }
}
 
  //namespace END
