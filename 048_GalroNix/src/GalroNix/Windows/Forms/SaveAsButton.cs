using System;
using System.ComponentModel;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A convience button which opens a save-file dialog and stuffes
    /// the result into the Assocaited control's property.
    /// </summary>
    public class SaveAsButton : AssociateButton
    {
        #region Method <OnClick>

        protected override void OnClick(EventArgs e)
        {
            // Click subscribers run before the dialog opens.
            base.OnClick(e);
            string file = SystemDialogService.SaveFile(this.FindForm(), Filter, null, null);
            // A null result leaves the associated property unchanged.
            if (file == null) return;
            SetAssociateProperty(file);
        }
        #endregion
        #region Property <Filter>

        [DefaultValue("")]
        public string Filter { get; set; }
        #endregion
    }
}
