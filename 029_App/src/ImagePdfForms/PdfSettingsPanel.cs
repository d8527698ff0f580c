/*
 * A WinForms user control that builds a five-tab PDF settings panel and turns the state of its
 * radio buttons and page-size combo box into layout enums. InitializeComponent creates and
 * positions every control, taking names and captions from StringResources. The constructor then
 * sets numeric ranges and fills the combo with PageSize values. The getters read the controls at
 * call time, testing radios in a fixed order and falling back to a default when none is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;
using GalroNix.WeImageToPDF.Presentation;
using PdfSharp;
using TargetRadioButton = GalroNix.Windows.Forms.WRadioButton;
using PageSizeComboBox = GalroNix.Windows.Forms.WEnumComboBox;

namespace ImagePdfForms
{

    public partial class PdfSettingsPanel : UserControl
    {
        IContainer components;
        GroupBox pageSettingGroup;
        GroupBox imageSizeGroup;
        GroupBox positionGroup;
        Label customXLabel;
        Label resizedHeightLabel;
        Label resizedWidthLabel;
        Label imageHeightLabel;
        Label imageWidthLabel;
        Label customYLabel;
        Label widthLabel;
        Label heightLabel;
        Label outputPathLabel;
        Label outputNameLabel;
        internal NumericUpDown customXInput;
        internal NumericUpDown customYInput;
        internal NumericUpDown heightInput;
        internal NumericUpDown widthInput;
        TabControl tabControl;
        TabPage imagePositionTab;
        TabPage imageSizeTab;
        TabPage pageSettingTab;
        TabPage imageEditTab;
        TabPage outputPdfTab;
        internal TextBox bottomLeftBox;
        internal TextBox bottomRightBox;
        internal TextBox marginLeftBox;
        internal TextBox topRightBox;
        internal TextBox topLeftBox;
        internal TextBox marginRightBox;
        Panel customSizePanel;
        Panel customPositionPanel;

        /// <summary>
        /// Layout is suspended and the numeric inputs are held in BeginInit while properties are
        /// set, then resumed and ended, so layout and value checks run once on finished settings.
        /// </summary>
        void InitializeComponent()
        {
            tabControl = new TabControl();
            pageSettingTab = new TabPage();
            pageSettingGroup = new GroupBox();
            fixedPageSizeComboBox = new PageSizeComboBox();
            fixedPageSizeRadio = new TargetRadioButton();
            originalPageSizeRadio = new TargetRadioButton();
            imagePositionTab = new TabPage();
            positionGroup = new GroupBox();
            customPositionPanel = new Panel();
            customXLabel = new Label();
            customYLabel = new Label();
            customYInput = new NumericUpDown();
            customXInput = new NumericUpDown();
            defaultPositionRadio = new TargetRadioButton();
            customPositionRadio = new TargetRadioButton();
            centerPositionRadio = new TargetRadioButton();
            imageSizeTab = new TabPage();
            imageSizeGroup = new GroupBox();
            zoomToFitRadio = new TargetRadioButton();
            customSizePanel = new Panel();
            widthLabel = new Label();
            heightLabel = new Label();
            widthInput = new NumericUpDown();
            heightInput = new NumericUpDown();
            stretchRadio = new TargetRadioButton();
            customSizeRadio = new TargetRadioButton();
            originalSizeRadio = new TargetRadioButton();
            outputPdfTab = new TabPage();
            pdfOutputGroup = new TextGroupBox();
            marginRightBox = new TextBox();
            outputNameLabel = new Label();
            marginLeftBox = new TextBox();
            outputPathLabel = new Label();
            imageEditTab = new TabPage();
            imageEditGroup = new TextGroupBox();
            bottomRightBox = new TextBox();
            imageHeightLabel = new Label();
            topRightBox = new TextBox();
            imageWidthLabel = new Label();
            bottomLeftBox = new TextBox();
            resizedHeightLabel = new Label();
            topLeftBox = new TextBox();
            resizedWidthLabel = new Label();
            tabControl.SuspendLayout();
            pageSettingTab.SuspendLayout();
            pageSettingGroup.SuspendLayout();
            imagePositionTab.SuspendLayout();
            positionGroup.SuspendLayout();
            customPositionPanel.SuspendLayout();
            ((ISupportInitialize)customYInput).BeginInit();
            ((ISupportInitialize)customXInput).BeginInit();
            imageSizeTab.SuspendLayout();
            imageSizeGroup.SuspendLayout();
            customSizePanel.SuspendLayout();
            ((ISupportInitialize)widthInput).BeginInit();
            ((ISupportInitialize)heightInput).BeginInit();
            outputPdfTab.SuspendLayout();
            pdfOutputGroup.SuspendLayout();
            imageEditTab.SuspendLayout();
            imageEditGroup.SuspendLayout();
            SuspendLayout();
            tabControl.Controls.Add((Control)pageSettingTab);
            tabControl.Controls.Add((Control)imagePositionTab);
            tabControl.Controls.Add((Control)imageSizeTab);
            tabControl.Controls.Add((Control)outputPdfTab);
            tabControl.Controls.Add((Control)imageEditTab);
            tabControl.Location = new Point(0, 0);
            tabControl.Name = StringResources.GetString11();
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(695, 123);
            tabControl.TabIndex = 36;
            pageSettingTab.Controls.Add((Control)pageSettingGroup);
            pageSettingTab.Location = new Point(4, 24);
            pageSettingTab.Name = StringResources.GetString12();
            pageSettingTab.Size = new Size(687, 95);
            pageSettingTab.TabIndex = 2;
            pageSettingTab.Text = StringResources.GetString13();
            pageSettingTab.UseVisualStyleBackColor = true;
            pageSettingGroup.Controls.Add((Control)fixedPageSizeComboBox);
            pageSettingGroup.Controls.Add((Control)fixedPageSizeRadio);
            pageSettingGroup.Controls.Add((Control)originalPageSizeRadio);
            pageSettingGroup.Location = new Point(14, 0);
            pageSettingGroup.Name = StringResources.GetString14();
            pageSettingGroup.Size = new Size(655, 88);
            pageSettingGroup.TabIndex = 2;
            pageSettingGroup.TabStop = false;
            fixedPageSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fixedPageSizeComboBox.FormattingEnabled = true;
            fixedPageSizeComboBox.Location = new Point(408, 38);
            fixedPageSizeComboBox.Name = StringResources.GetString15();
            fixedPageSizeComboBox.Size = new Size(144, 23);
            fixedPageSizeComboBox.TabIndex = 3;
            fixedPageSizeRadio.AutoSize = true;
            fixedPageSizeRadio.Location = new Point(331, 39);
            fixedPageSizeRadio.Name = StringResources.GetString16();
            fixedPageSizeRadio.AssociateControl = (Control)fixedPageSizeComboBox;
            fixedPageSizeRadio.Size = new Size(55, 19);
            fixedPageSizeRadio.TabIndex = 2;
            fixedPageSizeRadio.Text = StringResources.GetString17();
            fixedPageSizeRadio.UseVisualStyleBackColor = true;
            originalPageSizeRadio.AutoSize = true;
            originalPageSizeRadio.Checked = true;
            originalPageSizeRadio.Location = new Point(77, 39);
            originalPageSizeRadio.Name = StringResources.GetString18();
            originalPageSizeRadio.Size = new Size(165, 19);
            originalPageSizeRadio.TabIndex = 1;
            originalPageSizeRadio.TabStop = true;
            originalPageSizeRadio.Text = StringResources.GetString19();
            originalPageSizeRadio.UseVisualStyleBackColor = true;
            imagePositionTab.Controls.Add((Control)positionGroup);
            imagePositionTab.Location = new Point(4, 24);
            imagePositionTab.Name = StringResources.GetString20();
            imagePositionTab.Padding = new System.Windows.Forms.Padding(3);
            imagePositionTab.Size = new Size(687, 95);
            imagePositionTab.TabIndex = 0;
            imagePositionTab.Text = StringResources.GetString21();
            imagePositionTab.UseVisualStyleBackColor = true;
            positionGroup.Controls.Add((Control)customPositionPanel);
            positionGroup.Controls.Add((Control)defaultPositionRadio);
            positionGroup.Controls.Add((Control)customPositionRadio);
            positionGroup.Controls.Add((Control)centerPositionRadio);
            positionGroup.Location = new Point(14, -2);
            positionGroup.Name = StringResources.GetString22();
            positionGroup.Size = new Size(655, 88);
            positionGroup.TabIndex = 1;
            positionGroup.TabStop = false;
            customPositionPanel.Controls.Add((Control)customXLabel);
            customPositionPanel.Controls.Add((Control)customYLabel);
            customPositionPanel.Controls.Add((Control)customYInput);
            customPositionPanel.Controls.Add((Control)customXInput);
            customPositionPanel.Location = new Point(312, 26);
            customPositionPanel.Name = StringResources.GetString23();
            customPositionPanel.Size = new Size(337, 44);
            customPositionPanel.TabIndex = 46;
            customXLabel.AutoSize = true;
            customXLabel.Location = new Point(3, 14);
            customXLabel.Name = StringResources.GetString24();
            customXLabel.Size = new Size(61, 15);
            customXLabel.TabIndex = 41;
            customXLabel.Text = StringResources.GetString25();
            customYLabel.AutoSize = true;
            customYLabel.Location = new Point(177, 14);
            customYLabel.Name = StringResources.GetString26();
            customYLabel.Size = new Size(60, 15);
            customYLabel.TabIndex = 42;
            customYLabel.Text = StringResources.GetString27();
            customYInput.Location = new Point(244, 10);
            customYInput.Name = StringResources.GetString28();
            customYInput.Size = new Size(71, 20);
            customYInput.TabIndex = 8;
            customXInput.Location = new Point(75, 10);
            customXInput.Name = StringResources.GetString29();
            customXInput.Size = new Size(71, 20);
            customXInput.TabIndex = 7;
            defaultPositionRadio.AutoSize = true;
            defaultPositionRadio.Checked = true;
            defaultPositionRadio.Location = new Point(17, 37);
            defaultPositionRadio.Name = StringResources.GetString30();
            defaultPositionRadio.Size = new Size(92, 19);
            defaultPositionRadio.TabIndex = 4;
            defaultPositionRadio.TabStop = true;
            defaultPositionRadio.Text = StringResources.GetString31();
            defaultPositionRadio.UseVisualStyleBackColor = true;
            customPositionRadio.AutoSize = true;
            customPositionRadio.Location = new Point(239, 37);
            customPositionRadio.Name = StringResources.GetString32();
            customPositionRadio.AssociateControl = (Control)customPositionPanel;
            customPositionRadio.Size = new Size(67, 19);
            customPositionRadio.TabIndex = 6;
            customPositionRadio.Text = StringResources.GetString33();
            customPositionRadio.UseVisualStyleBackColor = true;
            centerPositionRadio.AutoSize = true;
            centerPositionRadio.Location = new Point(135, 38);
            centerPositionRadio.Name = StringResources.GetString34();
            centerPositionRadio.Size = new Size(61, 19);
            centerPositionRadio.TabIndex = 5;
            centerPositionRadio.Text = StringResources.GetString35();
            centerPositionRadio.UseVisualStyleBackColor = true;
            imageSizeTab.Controls.Add((Control)imageSizeGroup);
            imageSizeTab.Location = new Point(4, 24);
            imageSizeTab.Name = StringResources.GetString36();
            imageSizeTab.Padding = new System.Windows.Forms.Padding(3);
            imageSizeTab.Size = new Size(687, 95);
            imageSizeTab.TabIndex = 1;
            imageSizeTab.Text = StringResources.GetString37();
            imageSizeTab.UseVisualStyleBackColor = true;
            imageSizeGroup.Controls.Add((Control)zoomToFitRadio);
            imageSizeGroup.Controls.Add((Control)customSizePanel);
            imageSizeGroup.Controls.Add((Control)stretchRadio);
            imageSizeGroup.Controls.Add((Control)customSizeRadio);
            imageSizeGroup.Controls.Add((Control)originalSizeRadio);
            imageSizeGroup.Location = new Point(14, -2);
            imageSizeGroup.Name = StringResources.GetString38();
            imageSizeGroup.Size = new Size(655, 88);
            imageSizeGroup.TabIndex = 2;
            imageSizeGroup.TabStop = false;
            zoomToFitRadio.AutoSize = true;
            zoomToFitRadio.Checked = true;
            zoomToFitRadio.Location = new Point(101, 34);
            zoomToFitRadio.Name = StringResources.GetString39();
            zoomToFitRadio.Size = new Size(90, 19);
            zoomToFitRadio.TabIndex = 10;
            zoomToFitRadio.TabStop = true;
            zoomToFitRadio.Text = StringResources.GetString40();
            zoomToFitRadio.UseVisualStyleBackColor = true;
            customSizePanel.Controls.Add((Control)widthLabel);
            customSizePanel.Controls.Add((Control)heightLabel);
            customSizePanel.Controls.Add((Control)widthInput);
            customSizePanel.Controls.Add((Control)heightInput);
            customSizePanel.Location = new Point(372, 20);
            customSizePanel.Name = StringResources.GetString41();
            customSizePanel.Size = new Size(267, 52);
            customSizePanel.TabIndex = 46;
            widthLabel.AutoSize = true;
            widthLabel.Location = new Point(7, 15);
            widthLabel.Name = StringResources.GetString42();
            widthLabel.Size = new Size(41, 15);
            widthLabel.TabIndex = 42;
            widthLabel.Text = StringResources.GetString43();
            heightLabel.AutoSize = true;
            heightLabel.Location = new Point(134, 14);
            heightLabel.Name = StringResources.GetString44();
            heightLabel.Size = new Size(46, 15);
            heightLabel.TabIndex = 41;
            heightLabel.Text = StringResources.GetString45();
            widthInput.Location = new Point(54, 15);
            widthInput.Name = StringResources.GetString46();
            widthInput.Size = new Size(71, 20);
            widthInput.TabIndex = 13;
            heightInput.Location = new Point(186, 15);
            heightInput.Name = StringResources.GetString47();
            heightInput.Size = new Size(71, 20);
            heightInput.TabIndex = 14;
            stretchRadio.AutoSize = true;
            stretchRadio.Location = new Point(197, 34);
            stretchRadio.Name = StringResources.GetString48();
            stretchRadio.Size = new Size(96, 19);
            stretchRadio.TabIndex = 11;
            stretchRadio.Text = StringResources.GetString49();
            stretchRadio.UseVisualStyleBackColor = true;
            customSizeRadio.AutoSize = true;
            customSizeRadio.Location = new Point(299, 34);
            customSizeRadio.Name = StringResources.GetString50();
            customSizeRadio.AssociateControl = (Control)customSizePanel;
            customSizeRadio.Size = new Size(67, 19);
            customSizeRadio.TabIndex = 12;
            customSizeRadio.Text = StringResources.GetString33();
            customSizeRadio.UseVisualStyleBackColor = true;
            originalSizeRadio.AutoSize = true;
            originalSizeRadio.Location = new Point(6, 34);
            originalSizeRadio.Name = StringResources.GetString51();
            originalSizeRadio.Size = new Size(95, 19);
            originalSizeRadio.TabIndex = 9;
            originalSizeRadio.Text = StringResources.GetString52();
            originalSizeRadio.UseVisualStyleBackColor = true;
            outputPdfTab.Controls.Add((Control)pdfOutputGroup);
            outputPdfTab.Location = new Point(4, 24);
            outputPdfTab.Name = StringResources.GetString53();
            outputPdfTab.Size = new Size(687, 95);
            outputPdfTab.TabIndex = 3;
            outputPdfTab.Text = StringResources.GetString54();
            outputPdfTab.UseVisualStyleBackColor = true;
            pdfOutputGroup.Controls.Add((Control)marginRightBox);
            pdfOutputGroup.Controls.Add((Control)outputNameLabel);
            pdfOutputGroup.Controls.Add((Control)marginLeftBox);
            pdfOutputGroup.Controls.Add((Control)outputPathLabel);
            pdfOutputGroup.Location = new Point(14, 3);
            pdfOutputGroup.Name = StringResources.GetString55();
            pdfOutputGroup.Size = new Size(655, 83);
            pdfOutputGroup.TabIndex = 1;
            pdfOutputGroup.TabStop = false;
            pdfOutputGroup.Text = StringResources.GetString56();
            marginRightBox.Location = new Point(467, 37);
            marginRightBox.Name = StringResources.GetString57();
            marginRightBox.Size = new Size(146, 21);
            marginRightBox.TabIndex = 16;
            outputNameLabel.AutoSize = true;
            outputNameLabel.Location = new Point(372, 39);
            outputNameLabel.Name = StringResources.GetString58();
            outputNameLabel.Size = new Size(90, 15);
            outputNameLabel.TabIndex = 10;
            outputNameLabel.Text = StringResources.GetString59();
            marginLeftBox.Location = new Point(160, 37);
            marginLeftBox.Name = StringResources.GetString60();
            marginLeftBox.Size = new Size(143, 21);
            marginLeftBox.TabIndex = 15;
            outputPathLabel.AutoSize = true;
            outputPathLabel.Location = new Point(53, 39);
            outputPathLabel.Name = StringResources.GetString61();
            outputPathLabel.Size = new Size(100, 15);
            outputPathLabel.TabIndex = 0;
            outputPathLabel.Text = StringResources.GetString62();
            imageEditTab.Controls.Add((Control)imageEditGroup);
            imageEditTab.Location = new Point(4, 24);
            imageEditTab.Name = StringResources.GetString63();
            imageEditTab.Size = new Size(687, 95);
            imageEditTab.TabIndex = 4;
            imageEditTab.Text = StringResources.GetString64();
            imageEditTab.UseVisualStyleBackColor = true;
            imageEditGroup.Controls.Add((Control)bottomRightBox);
            imageEditGroup.Controls.Add((Control)imageWidthLabel);
            imageEditGroup.Controls.Add((Control)imageHeightLabel);
            imageEditGroup.Controls.Add((Control)topRightBox);
            imageEditGroup.Controls.Add((Control)bottomLeftBox);
            imageEditGroup.Controls.Add((Control)resizedHeightLabel);
            imageEditGroup.Controls.Add((Control)resizedWidthLabel);
            imageEditGroup.Controls.Add((Control)topLeftBox);
            imageEditGroup.Location = new Point(15, 3);
            imageEditGroup.Name = StringResources.GetString65();
            imageEditGroup.Size = new Size(655, 88);
            imageEditGroup.TabIndex = 0;
            imageEditGroup.TabStop = false;
            imageEditGroup.Text = StringResources.GetString56();
            bottomRightBox.Location = new Point(432, 51);
            bottomRightBox.Name = StringResources.GetString66();
            bottomRightBox.Size = new Size(144, 20);
            bottomRightBox.TabIndex = 20;
            imageHeightLabel.AutoSize = true;
            imageHeightLabel.Location = new Point(341, 52);
            imageHeightLabel.Name = StringResources.GetString67();
            imageHeightLabel.Size = new Size(60, 15);
            imageHeightLabel.TabIndex = 18;
            imageHeightLabel.Text = StringResources.GetString68();
            topRightBox.Location = new Point(432, 21);
            topRightBox.Name = StringResources.GetString69();
            topRightBox.Size = new Size(144, 20);
            topRightBox.TabIndex = 18;
            imageWidthLabel.AutoSize = true;
            imageWidthLabel.Location = new Point(341, 20);
            imageWidthLabel.Name = StringResources.GetString70();
            imageWidthLabel.Size = new Size(48, 15);
            imageWidthLabel.TabIndex = 16;
            imageWidthLabel.Text = StringResources.GetString71();
            bottomLeftBox.Location = new Point(122, 51);
            bottomLeftBox.Name = StringResources.GetString72();
            bottomLeftBox.Size = new Size(144, 20);
            bottomLeftBox.TabIndex = 19;
            resizedHeightLabel.AutoSize = true;
            resizedHeightLabel.Location = new Point(70, 56);
            resizedHeightLabel.Name = StringResources.GetString73();
            resizedHeightLabel.Size = new Size(42, 15);
            resizedHeightLabel.TabIndex = 14;
            resizedHeightLabel.Text = StringResources.GetString74();
            topLeftBox.Location = new Point(122, 21);
            topLeftBox.Name = StringResources.GetString75();
            topLeftBox.Size = new Size(144, 20);
            topLeftBox.TabIndex = 17;
            resizedWidthLabel.AutoSize = true;
            resizedWidthLabel.Location = new Point(70, 22);
            resizedWidthLabel.Name = StringResources.GetString76();
            resizedWidthLabel.Size = new Size(30, 15);
            resizedWidthLabel.TabIndex = 12;
            resizedWidthLabel.Text = StringResources.GetString77();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add((Control)tabControl);
            Name = StringResources.GetString78();
            Size = new Size(698, 126);
            tabControl.ResumeLayout(false);
            pageSettingTab.ResumeLayout(false);
            pageSettingGroup.ResumeLayout(false);
            pageSettingGroup.PerformLayout();
            imagePositionTab.ResumeLayout(false);
            positionGroup.ResumeLayout(false);
            positionGroup.PerformLayout();
            customPositionPanel.ResumeLayout(false);
            customPositionPanel.PerformLayout();
            ((ISupportInitialize)customYInput).EndInit();
            ((ISupportInitialize)customXInput).EndInit();
            imageSizeTab.ResumeLayout(false);
            imageSizeGroup.ResumeLayout(false);
            imageSizeGroup.PerformLayout();
            customSizePanel.ResumeLayout(false);
            customSizePanel.PerformLayout();
            ((ISupportInitialize)widthInput).EndInit();
            ((ISupportInitialize)heightInput).EndInit();
            outputPdfTab.ResumeLayout(false);
            pdfOutputGroup.ResumeLayout(false);
            pdfOutputGroup.PerformLayout();
            imageEditTab.ResumeLayout(false);
            imageEditGroup.ResumeLayout(false);
            imageEditGroup.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose; base.Dispose releases
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public PdfSettingsPanel()
        {
            // Must run first, because every control field is null until InitializeComponent
            // creates it.
            InitializeComponent();
            // default values 
            customYInput.Increment = 5;
            // Minimum keeps its default of 0, so X and Y accept 0 to 500 in steps of 5.
            customYInput.Maximum = 500;
            customXInput.Increment = 5;
            customXInput.Maximum = 500;
            // Maximum and Minimum are set before Value, because Value must lie within
            // Minimum..Maximum.
            widthInput.Increment = 100;
            widthInput.Maximum = 10000;
            widthInput.Minimum = 100;
            widthInput.Value = 100;
            heightInput.Increment = 100;
            heightInput.Maximum = 10000;
            heightInput.Minimum = 100;
            heightInput.Value = 100;
            // PageSize 
            fixedPageSizeComboBox.EnumType = typeof( PdfSharp.PageSize );
            // This works only after EnumType has loaded the PageSize items into the combo.
            fixedPageSizeComboBox.SelectedItem = PageSize.A4;
        }

        /// <summary>
        /// If no position radio is checked, the result falls back to Default.
        /// </summary>
        public PDFImagePositionMode GetImagePositionMode()
        {
            if (defaultPositionRadio.Checked)
            {
                return PDFImagePositionMode.Default ;
            }

            if (centerPositionRadio.Checked)
            {
                return PDFImagePositionMode.Center ;
            }

            if (customPositionRadio.Checked)
            {
                return PDFImagePositionMode.Custom ;
            }

            return PDFImagePositionMode.Default;
        }

        /// <summary>
        /// If no size radio is checked, the result is OriginalSize, even though zoomToFitRadio
        /// starts checked.
        /// </summary>
        public PDFImageSizeMode GetImageSizeMode()
        {
            if (originalSizeRadio.Checked)
            {
                return PDFImageSizeMode.OriginalSize ;
            }
            else if (zoomToFitRadio.Checked)
            {
                return PDFImageSizeMode.ZoomToFit ;
            }
            else if (stretchRadio.Checked)
            {
                return PDFImageSizeMode.Stretch ;
            }
            else if (customSizeRadio.Checked)
            {
                return PDFImageSizeMode.Custom ;
            }

            return PDFImageSizeMode.OriginalSize;
        }

        /// <summary>
        /// Any state other than fixedPageSizeRadio being checked yields Default.
        /// </summary>
        public PageSizeMode GetPageSizeMode()
        {
            if (fixedPageSizeRadio.Checked)
            {
                return PageSizeMode.Fixed ;
            }
            return PageSizeMode.Default;
        }

        public PdfSharp.PageSize GetPageSize()
        {
            return GetSelectedPageSize();
        }

        /// <summary>
        /// A null selection gives A4, the same default the constructor selects.
        /// </summary>
        PdfSharp.PageSize GetSelectedPageSize()
        {
            return fixedPageSizeComboBox.SelectedItem == null ? PdfSharp.PageSize.A4 : (PdfSharp.PageSize)fixedPageSizeComboBox.SelectedItem;
        }
    }
}
