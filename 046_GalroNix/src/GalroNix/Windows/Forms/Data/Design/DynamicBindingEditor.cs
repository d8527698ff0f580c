/*
 * Design-time type editor that picks another editor for each edit and forwards to it. Holding
 * Control chooses a type picker and Shift chooses the binding editor. Otherwise the editor
 * registered for the value's runtime type is used, then the remembered editor, then the
 * standard-values drop-down. When the type picker is used, the chosen type's editor is remembered
 * and a default instance of that type becomes the new value.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms.Data.Design
{
    public class DynamicBindingEditor : UITypeEditor
    {
        public DynamicBindingEditor() { }

        /// <summary>
        /// Editor remembered from the last successful lookup or type choice; it persists across
        /// edits and is the fallback when a value has no editor of its own.
        /// </summary>
        UITypeEditor internalEditor;
        UITypeEditor defaultEditor = new TypeConverterEditor();
        UITypeEditor typeEditor = new TypeTypeEditor();
        UITypeEditor bindingEditor = new GalroNix.Windows.Forms.Data.Design.ObjectBindingEditor();

        /// <summary>
        /// Editors found per runtime type, filled by GetSpecificEditor.
        /// </summary>
        public GalroNix.Framework.Collections.ExDictionary<Type, UITypeEditor> caches =
            new ExDictionary<Type, UITypeEditor>();

        public UITypeEditor GetEditorFor(object value) {

            if (Control.ModifierKeys == Keys.Control) {
                return typeEditor;
            }
            if (Control.ModifierKeys == Keys.Shift) {
                return bindingEditor;
            }

            UITypeEditor editor;

            editor = GetSpecificEditor(value);
            if (editor == null) { editor = internalEditor; }
            if (editor == null) { editor = this.defaultEditor; }
            if (editor == null) { editor = this.typeEditor; }

            return editor;
        }

        protected UITypeEditor GetSpecificEditor(object value) {
            if (value == null) { return null; }
            Type type = value.GetType();

            UITypeEditor editor;
            // The cache lookup yields the editor itself; null means a miss, which falls through to
            // TypeDescriptor.
            editor = caches.TryGetValue(type);
            if (editor == null) {
                editor = TypeDescriptor.GetEditor(value, typeof(UITypeEditor)) as UITypeEditor;
            }

            if (editor != null) {
                caches[type] = editor;

                this.internalEditor = editor;
                MessageBox.Show(editor.ToString());
            }


            return editor;
        }

        protected UITypeEditor GetEditorInternal(Type componentType) {
            return TypeDescriptor.GetEditor(componentType, typeof(UITypeEditor)) as UITypeEditor;
        }

        public object GetTypeDefaultValue(Type type) {
            // Reference types get null and value types get their zero-initialized instance, for
            // example 0 for int or false for bool.
            if (type.IsValueType == false) { return null; }
            return Activator.CreateInstance(type);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            try {
                UITypeEditor editor = this.GetEditorFor(value as object);
                if (editor != null) {
                    // The type picker edits a Type rather than the value. The current value is
                    // turned into its Type and the user picks a type. That type's editor becomes
                    // internalEditor for later edits, and the result is the type's default value.
                    if (editor == this.typeEditor) {

                        Type type = value as Type;
                        if (type == null && value != null) {
                            type = value.GetType();
                        }
                        type = editor.EditValue(context, provider, type) as Type;

                        if (type != null) {
                            this.internalEditor = GetEditorInternal(type as Type);
                            return GetTypeDefaultValue(type as Type);
                        }
                        return null;
                    }
                    return editor.EditValue(context, provider, value);
                }
                return null;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            try {
                // No value is available here, so only the modifier keys, internalEditor or the
                // default editors decide the style.
                UITypeEditor editor = this.GetEditorFor(null);
                if (editor != null) {
                    return editor.GetEditStyle(context);
                }
                return UITypeEditorEditStyle.Modal;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
                return UITypeEditorEditStyle.DropDown;
            }
        }//GetEditStyle

        public override bool IsDropDownResizable {
            get { return true; }
        }


    }//class DynamicBindingEditor
}
