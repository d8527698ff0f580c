/*
 * A dialog that edits a view model in a PropertyGrid, with a command tool strip, a header with an
 * image and a title, and OK and Cancel buttons. When a view model is set, the title comes from its
 * type name, and the grid and strip are bound to it. If the model implements IDialogModel, its
 * title, image, description and Save or Cancel actions replace those defaults. Otherwise Cancel
 * falls back to rolling back the grid edits through a PropertyChangeTracker.
 */
namespace Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    using Forms;
    using ChangeTracking;


    using GalroNix.Framework;


    public class EditDialog : ModelBoundForm{

        public EditDialog()
        {
            // Set before the rest of construction; true turns on the fallback Cancel path that
            // rolls back grid edits.
            hasCancelControl = true;

            this.InitializeComponent();

            // Must come after InitializeComponent, since that is where propertyGrid is created.
            this.pgColl = new PropertyChangeTracker(this.propertyGrid);

            this.commandToolStrip = new CommandToolStrip();

            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.commandToolStrip);

            // Binds the strip to the inherited commandManager so the strip's items come from it.
            this.commandToolStrip.BindCommandManager(this.commandManager);
        }

        protected string GetDisplayName(Object c)
        {
            var t = c.GetType().Name;
            // Type names ending in Node have that suffix removed by TextHelper.RemoveRight before
            // being shown.
            if (t.EndsWith("Node"))
            {
                t = TextHelper.RemoveRight(t, "Node");
            }
            return t;
        }

        protected string GetDescriptionText(Object c)
        {
            var vmt = GetDisplayName(c);
            // The display name is split by TextHelper.SplitOnCapitalization and the parts are
            // joined with single spaces.
            var titleWords = TextHelper.SplitOnCapitalization(vmt);
            return TextHelper.Join(" ", titleWords);
        }

        /// <summary>
        /// The base call runs first. The type-name title and description are then set, and an
        /// IDialogModel may overwrite them.
        /// </summary>
        protected override void OnSetViewModel()
        {

            base.OnSetViewModel();
            
            this.Text = GetDisplayName(this.ViewModel);
            this.descriptionLabel.Text = GetDescriptionText(this.ViewModel);

            //set view model
            this.commandToolStrip.DataSource = this.ViewModel;
            propertyGrid.SelectedObject = this.ViewModel;

            //customize form via the dialog model
            var ivm = (this.viewModel as IDialogModel);            

            var hasCancel = false;
            if (ivm != null)
            {
                this.Text = ivm.Title;
                this.pictureBox.Image = ivm.Image;
                this.descriptionLabel.Text = ivm.Description;
                this.cancelButton.Visible = ivm.SupportCancel;

                if (ivm.SupportCancel == true)
                {
                    hasCancel = true;
                    this.cancelButton.Click += this.CancelButtonClick;
                }
                // The OK handler is attached only in this branch, so OkButtonClick always finds a
                // dialog model.
                this.okButton.Click += this.OkButtonClick;
            }

            // Without a model-supplied cancel, visibility and the rollback handler depend on
            // hasCancelControl.
            if (!hasCancel)
            {//if we didnt set the button we can default to this local override
                this.cancelButton.Visible = hasCancelControl;
                if (hasCancelControl == true)
                {
                    this.cancelButton.Click += this.CancelButtonDefaultClick;
                }
            }
        }

        void OkButtonClick(Object c, EventArgs e)
        {
            var ivm = (this.viewModel as IDialogModel);
            Check.NotNull(ivm);

            ivm.Save();
        }

        void CancelButtonDefaultClick(Object c, EventArgs e)
        {
            CancelEdit();
        }

        public void CancelEdit()
        {
            // When the local cancel is turned off, the grid edits are kept.
            if (hasCancelControl == false)
            {
                return;
            }

            // Puts back the value each edited property had before its first change.
            pgColl.Cancel();
        }

        void CancelButtonClick(Object c, EventArgs e)
        {
            var ivm = (this.viewModel as IDialogModel);
            Check.NotNull(ivm);

            ivm.Cancel();
        }

        void OnCancelClick(Object c, EventArgs e)
        {

        }

        protected override void Dispose(bool d)
        {
            if (d)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(d);
        }
        /// <summary>
        /// Lays out the header, the tool strip container that holds the property grid, and the
        /// bottom OK and Cancel row. Layout is suspended and ISupportInitialize begins before
        /// configuration and resumed after. The OK and Cancel buttons carry DialogResult values, so
        /// a click also closes a modal dialog after its handlers run.
        /// </summary>
        void InitializeComponent()

        {
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();

            this.bottomPanel = new System.Windows.Forms.Panel();

            this.bottomLayoutPanel = new System.Windows.Forms.TableLayoutPanel();

            this.okCancelLayout = new System.Windows.Forms.FlowLayoutPanel();

            this.okButton = new System.Windows.Forms.Button();

            this.cancelButton = new System.Windows.Forms.Button();

            this.topLayoutPanel = new System.Windows.Forms.TableLayoutPanel();

            this.pictureBox = new System.Windows.Forms.PictureBox();

            this.descriptionLabel = new System.Windows.Forms.Label();

            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();

            this.commandsToolStrip = new System.Windows.Forms.ToolStrip();

            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();

            this.bottomPanel.SuspendLayout();

            this.bottomLayoutPanel.SuspendLayout();

            this.okCancelLayout.SuspendLayout();

            this.topLayoutPanel.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();

            this.toolStripContainer.ContentPanel.SuspendLayout();

            this.toolStripContainer.TopToolStripPanel.SuspendLayout();

            this.toolStripContainer.SuspendLayout();

            this.SuspendLayout();

            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(619, 275);
            this.propertyGrid.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.bottomPanel.Controls.Add(this.bottomLayoutPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 364);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(619, 56);
            this.bottomPanel.TabIndex = 1;
            // 
            // bottomLayoutPanel
            // 
            this.bottomLayoutPanel.ColumnCount = 1;
            this.bottomLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.bottomLayoutPanel.Controls.Add(this.okCancelLayout, 0, 0);
            this.bottomLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomLayoutPanel.Name = "bottomLayoutPanel";
            this.bottomLayoutPanel.RowCount = 1;
            this.bottomLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.bottomLayoutPanel.Size = new System.Drawing.Size(619, 56);
            this.bottomLayoutPanel.TabIndex = 1;
            // 
            // okCancelLayout
            // 
            this.okCancelLayout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.okCancelLayout.AutoSize = true;
            this.okCancelLayout.Controls.Add(this.okButton);
            this.okCancelLayout.Controls.Add(this.cancelButton);
            this.okCancelLayout.Location = new System.Drawing.Point(214, 13);
            this.okCancelLayout.Name = "okCancelLayout";
            this.okCancelLayout.Size = new System.Drawing.Size(190, 29);
            this.okCancelLayout.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(10, 3);
            this.okButton.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(105, 3);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // topLayoutPanel
            // 
            this.topLayoutPanel.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.topLayoutPanel.ColumnCount = 2;
            this.topLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.topLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 538F));
            this.topLayoutPanel.Controls.Add(this.pictureBox, 0, 0);
            this.topLayoutPanel.Controls.Add(this.descriptionLabel, 1, 0);
            this.topLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.topLayoutPanel.Name = "topLayoutPanel";
            this.topLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.topLayoutPanel.RowCount = 1;
            this.topLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.topLayoutPanel.Size = new System.Drawing.Size(619, 64);
            this.topLayoutPanel.TabIndex = 2;
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox.Location = new System.Drawing.Point(13, 8);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(54, 48);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.descriptionLabel.Location = new System.Drawing.Point(79, 5);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(73, 27);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "descriptionLabel";
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.propertyGrid);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(619, 275);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 64);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.Size = new System.Drawing.Size(619, 300);
            this.toolStripContainer.TabIndex = 3;
            this.toolStripContainer.Text = "toolStripContainer";
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.commandsToolStrip);
            // 
            // commandsToolStrip
            // 
            this.commandsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.commandsToolStrip.Location = new System.Drawing.Point(3, 0);
            this.commandsToolStrip.Name = "commandsToolStrip";
            this.commandsToolStrip.Size = new System.Drawing.Size(111, 25);
            this.commandsToolStrip.TabIndex = 0;
            // 
            // ItemListing
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(619, 420);
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topLayoutPanel);
            this.Name = "ItemListing";
            this.Text = "ItemListing";

            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();

            this.bottomPanel.ResumeLayout(false);

            this.bottomLayoutPanel.ResumeLayout(false);

            this.bottomLayoutPanel.PerformLayout();

            this.okCancelLayout.ResumeLayout(false);

            this.topLayoutPanel.ResumeLayout(false);

            this.topLayoutPanel.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();

            this.toolStripContainer.ContentPanel.ResumeLayout(false);

            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);

            this.toolStripContainer.TopToolStripPanel.PerformLayout();

            this.toolStripContainer.ResumeLayout(false);

            this.toolStripContainer.PerformLayout();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Records the grid's original values for the fallback Cancel.
        /// </summary>
        PropertyChangeTracker pgColl;
        CommandToolStrip commandToolStrip;
        /// <summary>
        /// Turns on the local rollback Cancel when no dialog model supplies one.
        /// </summary>
        bool hasCancelControl;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel okCancelLayout;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TableLayoutPanel bottomLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel topLayoutPanel;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.ToolStrip commandsToolStrip;
    }
}
