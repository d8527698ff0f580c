using System;
using System.Drawing.Design;
using System.Reflection;

namespace GalroNix.Windows.Forms.Design
{
    /// <summary>
    /// Reaches the Windows Forms designer's own data binding picker (the internal DesignBinding
    /// and DesignBindingEditor of System.Design) by reflection, and reads its values back. Where
    /// System.Design has no such classes, CreateEditor gives a plain UITypeEditor and Null is null.
    /// </summary>
    public class DesignBindingProxy
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly Type designBindingType = typeof(System.Windows.Forms.Design.ControlDesigner).Assembly.GetType("System.Windows.Forms.Design.DesignBinding");
        static readonly Type designBindingEditorType = typeof(System.Windows.Forms.Design.ControlDesigner).Assembly.GetType("System.Windows.Forms.Design.DesignBindingEditor");

        private readonly object binding;

        public DesignBindingProxy(object binding)
        {
            this.binding = binding;
        }

        public static UITypeEditor CreateEditor()
        {
            if (designBindingEditorType == null)
                return new UITypeEditor();
            return (UITypeEditor)Activator.CreateInstance(designBindingEditorType, true);
        }

        public static object Null
        {
            get
            {
                if (designBindingType == null)
                    return null;
                FieldInfo nullField = designBindingType.GetField("Null", Flags);
                return nullField == null ? null : nullField.GetValue(null);
            }
        }

        public static object CreateInternalObject(object dataSource, string dataMember)
        {
            if (designBindingType == null)
                return null;
            return Activator.CreateInstance(designBindingType, Flags, null, new object[] { dataSource, dataMember }, null);
        }

        public bool IsNull
        {
            get { return binding == null || (bool)Read("IsNull"); }
        }

        public object DataSource
        {
            get { return Read("DataSource"); }
        }

        public string DataMember
        {
            get { return (string)Read("DataMember"); }
        }

        private object Read(string property)
        {
            if (binding == null)
                return null;
            return binding.GetType().GetProperty(property, Flags).GetValue(binding, null);
        }
    }
}
