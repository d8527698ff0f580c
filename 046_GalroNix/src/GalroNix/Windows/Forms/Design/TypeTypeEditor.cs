using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Design
{
    /// <summary>
    /// Edits a Type value by picking it in a <see cref="TypeForm"/> of the loaded assemblies.
    /// </summary>
    public class TypeTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(p => !p.IsDynamic).ToList();
            using (var form = new TypeForm(assemblies) { SelectedType = value as Type })
            {
                var wfes = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                DialogResult result = wfes != null ? wfes.ShowDialog(form) : form.ShowDialog();
                return result == DialogResult.OK ? form.SelectedType : value;
            }
        }
    }
}
