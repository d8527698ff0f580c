using System;
using System.Windows.Forms;

using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Forms.Tree;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Views;

namespace GalroNix.Addins.Presentation
{
    /// <summary>
    /// Форма управления каталогами с плагинами
    /// </summary>
    [ViewSupport(typeof(AddinDirectoryManagerViewModel))]
    public partial class AddinDirectoryManagerForm : ViewModelFormCommon
    {
        /// <summary>
        /// Создает экземпляр формы
        /// </summary>
        public AddinDirectoryManagerForm()
        {
            InitializeComponent();

            // Without AllowDrop, DragOver and DragDrop are never raised.
            m_TreeView.AllowDrop = true;
            m_TreeView.DragOver += TreeView_DragOver;
            m_TreeView.DragDrop += TreeView_DragDrop;
        }

        /// <summary>
        /// Обработчик события - перетаскивание файлов на контрол TreeView
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы события</param>
        private void TreeView_DragDrop(object sender, DragEventArgs e)
        {
            // Only FileDrop data reaches here, because DragOver grants no effect for anything
            // else. Every dropped path is passed on, including plain files. AddDirectory decides
            // what to do with them.
            var files = (String[])e.Data.GetData(DataFormats.FileDrop);
            foreach(var file in files)
            {
                ViewModel.AddDirectory(file);
            }
        }

        /// <summary>
        /// Обработчик события - перетаскивание файлов над контролом TreeView
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы события</param>
        private void TreeView_DragOver(object sender, DragEventArgs e)
        {
            // The effect is left at None for other data, so the cursor shows the drop as refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Получает или устанавливает модель представления формы
        /// </summary>
        public new AddinDirectoryManagerViewModel ViewModel
        {
            // Returns null if the bound view model is of another type.
            get { return base.ViewModel as AddinDirectoryManagerViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
