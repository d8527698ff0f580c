/*
 * A fixed-size modal dialog that edits one item through an ItemViewModel reached via
 * viewModelBindingSource. Text boxes and the type list bind to view-model members, the icon only
 * reads from it, and the OK button runs a command looked up on the binding source. Edit sets the
 * caption and passes the item to the view model, so ViewModel must be assigned first. The file
 * button hands a chosen path to the view model to load the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons.Commands;

namespace App.Editing
{
    /// <summary>
    /// Диалоговое окно для редактирования элементов
    /// </summary>
    public class ItemEditDialog : ViewModelForm
    {
        private IContainer components = null;
        private Button okButton;
        private Button cancelButton;
        private Button selectFileButton;
        private TextBox subKey;
        private WComboBox keyType;
        private PictureBox keyIcon;
        private Button extraButton;
        private TextBox valueData;
        private GroupBox keyGroup;
        private GroupBox valueGroup;
        private GroupBox typeGroup;

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public ItemEditDialog()
        {
            InitializeComponent();
            // keyType exists only after InitializeComponent, so its display member is set here.
            keyType.DisplayMember = UiText.KeyTypeDisplayMember();
        }
    
        /// <summary>
        /// Выбор имени файла 
        /// </summary>
        private void SelectFile_Click(object sender, EventArgs e)
        {
            using (IOpenFileView dialog = SystemDialogService.OpenFileDialog(this))
            {
                dialog.Title = UiText.SelectFileTitle();
                dialog.Filter = UiText.SelectFileFilter();

                // ShowDialog returns a nullable bool; only an explicit true loads the file, while
                // cancel or null leaves the model unchanged.
                if (dialog.ShowDialog() == true)
                {
                    ViewModel.LoadKeyValueFromFile(dialog.FileName);
                }
            }
        }

        private void keyList_Click(object sender, EventArgs e)
        {
        }

        private void valueData_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typed text replace the whole current value.
            valueData.SelectAll();
        }

        private void subKey_Enter(object sender, EventArgs e)
        {
            subKey.SelectAll();
        }

        /// <summary>
        /// Модель в редакторе
        /// </summary>
        public ItemViewModel ViewModel
        {
            get
            {
                // Yields null when the base view model is not an ItemViewModel, and Edit then
                // fails on it.
                return base.ViewModel as ItemViewModel;
            }

            set
            {
                base.ViewModel = value;
            }
        }

        /// <summary>
        /// Редактирование модели
        /// </summary>
        public void Edit(EditableItem item)
        {
            this.Text = UiText.EditCaption();
            ViewModel.Item = item;
        }

        private void InitializeComponent()
        {
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.selectFileButton = new Button();
            this.subKey = new TextBox();
            this.keyType = new WComboBox();
            this.keyIcon = new PictureBox();
            this.extraButton = new Button();
            this.valueData = new TextBox();
            this.keyGroup = new GroupBox();
            this.valueGroup = new GroupBox();
            this.typeGroup = new GroupBox();
            ((ISupportInitialize)this.commandManager).BeginInit();
            ((ISupportInitialize)this.viewModelBindingSource).BeginInit();
            ((ISupportInitialize)this.keyIcon).BeginInit();
            this.keyGroup.SuspendLayout();
            this.valueGroup.SuspendLayout();
            this.typeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(ItemViewModel);
            // 
            // okButton
            // 
            this.commandManager.SetCommandBinding(this.okButton, new CommandBinding(this.viewModelBindingSource, UiText.OkCommandName()));
            this.okButton.FlatStyle = FlatStyle.System;
            this.okButton.ImeMode = ImeMode.NoControl;
            this.okButton.Location = new Point(199, 212);
            this.okButton.Name = UiText.OkButtonName();
            this.okButton.Size = new Size(88, 24);
            this.okButton.TabIndex = 6;
            this.okButton.Text = UiText.OkButtonText();
            this.okButton.Click += new EventHandler(this.keyList_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.FlatStyle = FlatStyle.System;
            this.cancelButton.ImeMode = ImeMode.NoControl;
            this.cancelButton.Location = new Point(304, 212);
            this.cancelButton.Name = UiText.CancelButtonName();
            this.cancelButton.Size = new Size(88, 24);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = UiText.CancelButtonText();
            // 
            // selectFileButton
            // 
            this.selectFileButton.FlatStyle = FlatStyle.System;
            this.selectFileButton.Font = new Font(UiText.DefaultFontName(), 8.25F);
            this.selectFileButton.ImeMode = ImeMode.NoControl;
            this.selectFileButton.Location = new Point(344, 24);
            this.selectFileButton.Name = UiText.SelectFileButtonName();
            this.selectFileButton.Size = new Size(32, 21);
            this.selectFileButton.TabIndex = 2;
            this.selectFileButton.Text = UiText.SelectFileButtonText();
            this.selectFileButton.Click += new EventHandler(this.SelectFile_Click);
            // 
            // subKey
            // 
            this.subKey.DataBindings.Add(new Binding(UiText.TextProperty(), this.viewModelBindingSource, UiText.SubKeyMember(), true, DataSourceUpdateMode.OnPropertyChanged));
            this.subKey.Font = new Font(UiText.DefaultFontName(), 8.25F);
            this.subKey.ForeColor = Color.Maroon;
            this.subKey.Location = new Point(8, 24);
            this.subKey.Name = UiText.SubKeyName();
            this.subKey.Size = new Size(320, 21);
            this.subKey.TabIndex = 0;
            this.subKey.Tag = UiText.SubKeyTag();
            this.subKey.Enter += new EventHandler(this.subKey_Enter);
            // 
            // keyType
            // 
            this.keyType.DataBindings.Add(new Binding(UiText.DataSourceProperty(), this.viewModelBindingSource, UiText.KeyTypesMember(), true, DataSourceUpdateMode.Never));
            this.keyType.DataBindings.Add(new Binding(UiText.SelectedItemProperty(), this.viewModelBindingSource, UiText.KeyTypeMember(), true, DataSourceUpdateMode.OnPropertyChanged));
            this.keyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.keyType.Font = new Font(UiText.DefaultFontName(), 8.25F);
            this.keyType.ForeColor = Color.Maroon;
            this.keyType.ItemHeight = 13;
            this.keyType.Items.AddRange(new object[] {
                UiText.KeyTypeFirstItem(),
                UiText.KeyTypeSecondItem()});
            this.keyType.Location = new Point(8, 24);
            this.keyType.Name = UiText.KeyTypeName();
            this.keyType.Size = new Size(376, 21);
            this.keyType.TabIndex = 3;
            // 
            // keyIcon
            // 
            this.keyIcon.BackColor = Color.Transparent;
            this.keyIcon.DataBindings.Add(new Binding(UiText.ImageProperty(), this.viewModelBindingSource, UiText.ImageProperty(), true, DataSourceUpdateMode.Never));
            this.keyIcon.ImeMode = ImeMode.NoControl;
            this.keyIcon.Location = new Point(344, 16);
            this.keyIcon.Name = UiText.KeyIconName();
            this.keyIcon.Size = new Size(32, 32);
            this.keyIcon.TabIndex = 10;
            this.keyIcon.TabStop = false;
            // 
            // extraButton
            // 
            this.extraButton.ImeMode = ImeMode.NoControl;
            this.extraButton.Location = new Point(168, 272);
            this.extraButton.Name = UiText.ExtraButtonName();
            this.extraButton.Size = new Size(88, 23);
            this.extraButton.TabIndex = 11;
            this.extraButton.Text = UiText.ExtraButtonText();
            // 
            // valueData
            // 
            this.valueData.DataBindings.Add(new Binding(UiText.TextProperty(), this.viewModelBindingSource, UiText.ValueDataMember(), true));
            this.valueData.Font = new Font(UiText.DefaultFontName(), 8.25F);
            this.valueData.ForeColor = Color.Maroon;
            this.valueData.Location = new Point(8, 24);
            this.valueData.Name = UiText.ValueDataName();
            this.valueData.Size = new Size(328, 21);
            this.valueData.TabIndex = 1;
            this.valueData.Tag = UiText.ValueDataTag();
            this.valueData.Enter += new EventHandler(this.valueData_Enter);
            // 
            // keyGroup
            // 
            this.keyGroup.Controls.Add(this.subKey);
            this.keyGroup.Controls.Add(this.keyIcon);
            this.keyGroup.Location = new Point(8, 8);
            this.keyGroup.Name = UiText.KeyGroupName();
            this.keyGroup.Size = new Size(392, 56);
            this.keyGroup.TabIndex = 12;
            this.keyGroup.TabStop = false;
            this.keyGroup.Text = UiText.KeyGroupText();
            // 
            // valueGroup
            // 
            this.valueGroup.Controls.Add(this.valueData);
            this.valueGroup.Controls.Add(this.selectFileButton);
            this.valueGroup.Location = new Point(8, 72);
            this.valueGroup.Name = UiText.ValueGroupName();
            this.valueGroup.Size = new Size(392, 56);
            this.valueGroup.TabIndex = 13;
            this.valueGroup.TabStop = false;
            this.valueGroup.Text = UiText.ValueGroupText();
            // 
            // typeGroup
            // 
            this.typeGroup.Controls.Add(this.keyType);
            this.typeGroup.Location = new Point(8, 136);
            this.typeGroup.Name = UiText.TypeGroupName();
            this.typeGroup.Size = new Size(392, 64);
            this.typeGroup.TabIndex = 14;
            this.typeGroup.TabStop = false;
            this.typeGroup.Text = UiText.TypeGroupText();
            // 
            // ItemEditDialog
            // 
            this.AutoScaleBaseSize = new Size(5, 14);
            this.ClientSize = new Size(402, 249);
            this.ControlBox = false;
            this.Controls.Add(this.typeGroup);
            this.Controls.Add(this.valueGroup);
            this.Controls.Add(this.keyGroup);
            this.Controls.Add(this.extraButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new Font(UiText.DefaultFontName(), 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = UiText.DialogName();
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UiText.DialogText();
            this.TopMost = true;
            ((ISupportInitialize)this.commandManager).EndInit();
            ((ISupportInitialize)this.viewModelBindingSource).EndInit();
            ((ISupportInitialize)this.keyIcon).EndInit();
            this.keyGroup.ResumeLayout(false);
            this.keyGroup.PerformLayout();
            this.valueGroup.ResumeLayout(false);
            this.valueGroup.PerformLayout();
            this.typeGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form still disposes its own resources after the local container.
            base.Dispose(disposing);
        }
    }
}
