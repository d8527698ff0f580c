/*
 * Edits a SuperToolTipInfo property in a modal SuperToolTipDesigner dialog shown through the
 * Windows Forms editor service, and maps the dialog's result to the value handed back to the
 * caller.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Design
{
    public class SuperToolTipEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a service provider no dialog can be opened, so null comes back.
            if (provider == null)
            {
                return null;
            }

            IWindowsFormsEditorService wfes = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // A value that is not a SuperToolTipInfo reaches the designer as null.
            var tooltipInfo = value as SuperToolTipInfo;

            using (SuperToolTipDesigner superToolTipDesigner = new SuperToolTipDesigner(tooltipInfo))
            {
                superToolTipDesigner.EditorProvider = new CustomTypeEditorProvider(context.Container, provider);

                DialogResult dr = wfes.ShowDialog(superToolTipDesigner);

                // OK returns the designer's edited info, Ignore clears the value to null, and any
                // other result, such as Cancel, keeps the value passed in.
                if (dr == DialogResult.OK)
                {
                    return superToolTipDesigner.ToolTipInfo;
                }
                else if (dr == DialogResult.Ignore)
                {
                    return null;
                }
                else
                {
                    return value;
                }
            }
        }
    }
}
