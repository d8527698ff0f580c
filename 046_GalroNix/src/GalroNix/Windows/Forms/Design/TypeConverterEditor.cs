/*
 * Drop-down editor that lists a type's standard values from its TypeConverter and returns the item
 * the user clicks.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Design
{
    class TypeConverterEditor : UITypeEditor
    {
        /// <summary>
        /// Kept between edits, so a null value reuses the type seen last; it stays null until a
        /// non-null value arrives.
        /// </summary>
        public Type TargetType;

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            if (context != null && context.Instance != null) {
                return UITypeEditorEditStyle.DropDown;
            }
            return base.GetEditStyle(context);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            IWindowsFormsEditorService formsEditorService
                = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // Without the WinForms editor service no drop-down can be shown, so the edit yields
            // null.
            if (formsEditorService == null || context == null) {
                return null;
            }


            if (value != null) {
                this.TargetType = value.GetType();
            }

            if (this.TargetType == null) { return value; }

            TypeConverter converter = TypeDescriptor.GetConverter(TargetType);
            if (converter == null) { return value; }

            ListBox listBox = new ListBox();

            foreach (var item in converter.GetStandardValues()) {
                listBox.Items.Add(item);
            }

            listBox.Click += (s,e) => { formsEditorService.CloseDropDown(); };

            // Blocks until the click handler calls CloseDropDown or the drop-down is dismissed;
            // with no selection the result is null.
            formsEditorService.DropDownControl(listBox);

            return listBox.SelectedItem;
        }
    }
}
