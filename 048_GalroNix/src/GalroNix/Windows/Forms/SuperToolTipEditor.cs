/*
 * Serves as a design-time property editor that opens a modal dialog to edit a SuperToolTipInfo
 * value and maps the dialog's result back onto the property: OK returns the edited info, Ignore
 * clears the property to null, and any other result keeps the original value.
 */
using System;
using System.Drawing.Design;

namespace GalroNix.Windows.Forms
{
    public class SuperToolTipEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider == null)
            {
                return null;
            }

            System.Windows.Forms.Design.IWindowsFormsEditorService svr = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            // A value that is not a SuperToolTipInfo reaches the dialog as null.
            SuperToolTipInfo info = value as SuperToolTipInfo;

            using (GalroNix.Windows.Forms.Design.SuperToolTipDesigner form = new GalroNix.Windows.Forms.Design.SuperToolTipDesigner(info))
            {
                // The context must be non-null here, since its Container is read to build the
                // provider the dialog uses for nested editors.
                form.EditorProvider = new GalroNix.Windows.Forms.Design.CustomTypeEditorProvider(context.Container, provider);
                System.Windows.Forms.DialogResult result = svr.ShowDialog(form);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    return form.ToolTipInfo;
                }
                else if (result == System.Windows.Forms.DialogResult.Ignore)
                {
                    return null;
                }
                return value;
            }
        }
    }
}
