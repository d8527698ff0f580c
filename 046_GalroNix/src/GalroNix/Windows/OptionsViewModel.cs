/*
 * View model for an options dialog, holding IOptionView pages, the selected page, and OK, Cancel
 * and Apply commands. Apply calls Save on every page. OK applies and then closes. Cancel calls
 * Cancel on every page but does not close. Items and SelectedItem raise PropertyChanged only when
 * the value actually changes.
 */
using GalroNix.Windows.Input;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Views;

namespace GalroNix.Windows
{
    public class OptionsViewModel : AssemblyViewModelBase
    {
        private IOptionView m_SelectedItem;
        private IViewCommand m_CommandOK;
        private IViewCommand m_CommandCancel;
        private IViewCommand m_CommandApply;
        /// <summary>
        /// Protected so subclasses can fill the list. Replacing the list through Items notifies
        /// bindings, while filling the existing list directly raises no Items change here.
        /// </summary>
        protected ItemList<IOptionView> m_Items = new ItemList<IOptionView>();

        public OptionsViewModel() { }

        public ItemList<IOptionView> Items
        {
            get { return m_Items; }
            set
            {
                if (m_Items == value) return;
                m_Items = value;
                RaisePropertyChanged("Items");
            }
        }

        public IOptionView SelectedItem
        {
            get { return m_SelectedItem; }
            set
            {
                if (m_SelectedItem == value) return;
                m_SelectedItem = value;
                RaisePropertyChanged("SelectedItem");
            }
        }

        #region Command OK
        public IViewCommand CommandOK
        {
            get
            {
                // Created on first read and cached, so every binding gets the same command
                // instance. CreateViewCommand receives the command name and the method to run.
                if (m_CommandOK == null)
                {
                    m_CommandOK = CreateViewCommand("OK", this.OK);
                }
                return m_CommandOK;
            }
        }

        public void OK()
        {
            // Saves before Close, so the pages are written before the dialog goes away; if a Save
            // throws, Close is not reached.
            this.Apply();
            this.Close();
        }
        #endregion

        #region Command Cancel
        public IViewCommand CommandCancel
        {
            get
            {
                if (m_CommandCancel == null)
                {
                    m_CommandCancel = CreateViewCommand("Cancel", this.Cancel);
                }
                return m_CommandCancel;
            }
        }

        public void Cancel()
        {
            foreach (IOptionView item in this.Items)
            {
                item.Cancel();
            }
        }
        #endregion

        #region Command Apply
        public IViewCommand CommandApply
        {
            get
            {
                if (m_CommandApply == null)
                {
                    m_CommandApply = CreateViewCommand("Apply", this.Apply);
                }
                return m_CommandApply;
            }
        }

        public void Apply()
        {
            foreach (IOptionView item in this.Items)
            {
                item.Save();
            }
        }
        #endregion
    }
}
