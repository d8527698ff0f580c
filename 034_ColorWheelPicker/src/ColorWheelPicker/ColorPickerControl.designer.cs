namespace ColorWheelPicker
{
    using GalroNix.WePaint.ColorWheels;
    using m;

    partial class ColorPickerControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResultColorPanel = new System.Windows.Forms.Panel();
            this.ColorPanel = new System.Windows.Forms.Panel();
            this.HueTrackerDescriptionLabel = new System.Windows.Forms.Label();
            this.HueTrackerLabel = new System.Windows.Forms.Label();
            this.ResultColorPanelContainer = new System.Windows.Forms.Panel();
            this.FilterColorPanel = new System.Windows.Forms.Panel();
            this.FilterColorPanelDescriptionLabel = new System.Windows.Forms.Label();
            this.PalleteAlphaTracker = new System.Windows.Forms.TrackBar();
            this.HueTrackBar = new System.Windows.Forms.TrackBar();
            this.Container = new System.Windows.Forms.Panel();
            this.ColourContainer = new System.Windows.Forms.Panel();
            this.HslSaturateTextBox = new System.Windows.Forms.TextBox();
            this.HslLightTextBox = new System.Windows.Forms.TextBox();
            this.HslHueTextBox = new System.Windows.Forms.TextBox();
            this.HslLabel = new System.Windows.Forms.Label();
            this.RgbLabel = new System.Windows.Forms.Label();
            this.HtmlLabel = new System.Windows.Forms.Label();
            this.ArgbRedTextBox = new System.Windows.Forms.TextBox();
            this.ArgbGreenTextBox = new System.Windows.Forms.TextBox();
            this.ArgbBlueTextBox = new System.Windows.Forms.TextBox();
            this.ArgbAlphaTextBox = new System.Windows.Forms.TextBox();
            this.HtmlTextBox = new System.Windows.Forms.TextBox();
            this.RedLabel = new System.Windows.Forms.Label();
            this.GreenLabel = new System.Windows.Forms.Label();
            this.BlueLabel = new System.Windows.Forms.Label();
            this.AlphaLabel = new System.Windows.Forms.Label();
            this.AlphaTextLabel = new System.Windows.Forms.Label();
            this.DoubleColorPanel = new System.Windows.Forms.Panel();
            this.ControlColorPanel = new System.Windows.Forms.Panel();
            this.VisualPanel = new ColorWheel2();
            this.ResultColorPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PalleteAlphaTracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HueTrackBar)).BeginInit();
            this.Container.SuspendLayout();
            this.ColourContainer.SuspendLayout();
            this.DoubleColorPanel.SuspendLayout();
            this.ControlColorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResultColorPanel
            // 
            this.ResultColorPanel.BackColor = System.Drawing.Color.Transparent;
            this.ResultColorPanel.BackgroundImage = global::GalroNix.WePaint.ColorWheels.Properties.Resources.transparency;
            this.ResultColorPanel.Location = new System.Drawing.Point(25, 36);
            this.ResultColorPanel.Name = "ResultColorPanel";
            this.ResultColorPanel.Size = new System.Drawing.Size(18, 162);
            this.ResultColorPanel.TabIndex = 5;
            this.ResultColorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawAlphaColorPanel);
            // 
            // ColorPanel
            // 
            this.ColorPanel.Location = new System.Drawing.Point(25, 31);
            this.ColorPanel.Name = "ColorPanel";
            this.ColorPanel.Size = new System.Drawing.Size(18, 162);
            this.ColorPanel.TabIndex = 5;
            // 
            // HueTrackerDescriptionLabel
            // 
            this.HueTrackerDescriptionLabel.AutoSize = true;
            this.HueTrackerDescriptionLabel.Location = new System.Drawing.Point(9, 6);
            this.HueTrackerDescriptionLabel.Name = "HueTrackerDescriptionLabel";
            this.HueTrackerDescriptionLabel.Size = new System.Drawing.Size(34, 13);
            this.HueTrackerDescriptionLabel.TabIndex = 1;
            this.HueTrackerDescriptionLabel.Text = "label2";
            // 
            // HueTrackerLabel
            // 
            this.HueTrackerLabel.AutoSize = true;
            this.HueTrackerLabel.Location = new System.Drawing.Point(1, 6);
            this.HueTrackerLabel.Name = "HueTrackerLabel";
            this.HueTrackerLabel.Size = new System.Drawing.Size(52, 13);
            this.HueTrackerLabel.TabIndex = 1;
            this.HueTrackerLabel.Text = "Изменить";
            // 
            // ResultColorPanelContainer
            // 
            this.ResultColorPanelContainer.Controls.Add(this.FilterColorPanel);
            this.ResultColorPanelContainer.Controls.Add(this.FilterColorPanelDescriptionLabel);
            this.ResultColorPanelContainer.Dock = System.Windows.Forms.DockStyle.Right;
            this.ResultColorPanelContainer.Location = new System.Drawing.Point(483, 0);
            this.ResultColorPanelContainer.Name = "ResultColorPanelContainer";
            this.ResultColorPanelContainer.Size = new System.Drawing.Size(109, 39);
            this.ResultColorPanelContainer.TabIndex = 6;
            // 
            // FilterColorPanel
            // 
            this.FilterColorPanel.BackgroundImage = global::GalroNix.WePaint.ColorWheels.Properties.Resources.transparency;
            this.FilterColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FilterColorPanel.Location = new System.Drawing.Point(57, 9);
            this.FilterColorPanel.Name = "FilterColorPanel";
            this.FilterColorPanel.Size = new System.Drawing.Size(28, 25);
            this.FilterColorPanel.TabIndex = 0;
            // 
            // FilterColorPanelDescriptionLabel
            // 
            this.FilterColorPanelDescriptionLabel.AutoSize = true;
            this.FilterColorPanelDescriptionLabel.Location = new System.Drawing.Point(10, 15);
            this.FilterColorPanelDescriptionLabel.Name = "FilterColorPanelDescriptionLabel";
            this.FilterColorPanelDescriptionLabel.Size = new System.Drawing.Size(49, 13);
            this.FilterColorPanelDescriptionLabel.TabIndex = 1;
            this.FilterColorPanelDescriptionLabel.Text = "результат";
            // 
            // PalleteAlphaTracker
            // 
            this.PalleteAlphaTracker.LargeChange = 15;
            this.PalleteAlphaTracker.Location = new System.Drawing.Point(4, 30);
            this.PalleteAlphaTracker.Maximum = 255;
            this.PalleteAlphaTracker.Name = "PalleteAlphaTracker";
            this.PalleteAlphaTracker.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.PalleteAlphaTracker.Size = new System.Drawing.Size(45, 197);
            this.PalleteAlphaTracker.TabIndex = 3;
            this.PalleteAlphaTracker.TickStyle = System.Windows.Forms.TickStyle.None;
            this.PalleteAlphaTracker.Value = 255;
            this.PalleteAlphaTracker.ValueChanged += new System.EventHandler(this.GetInternalPalleteAlphaTrackerValueChanged);
            // 
            // HueTrackBar
            // 
            this.HueTrackBar.LargeChange = 10;
            this.HueTrackBar.Location = new System.Drawing.Point(4, 25);
            this.HueTrackBar.Maximum = 100;
            this.HueTrackBar.Name = "HueTrackBar";
            this.HueTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.HueTrackBar.Size = new System.Drawing.Size(45, 197);
            this.HueTrackBar.TabIndex = 2;
            this.HueTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // Container
            // 
            this.Container.Controls.Add(this.ColourContainer);
            this.Container.Controls.Add(this.ResultColorPanelContainer);
            this.Container.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Container.Location = new System.Drawing.Point(0, 378);
            this.Container.Name = "Container";
            this.Container.Size = new System.Drawing.Size(592, 39);
            this.Container.TabIndex = 2;
            this.Container.Paint += new System.Windows.Forms.PaintEventHandler(this.SetAlphaColorPanelPaint);
            // 
            // ColourContainer
            // 
            this.ColourContainer.Controls.Add(this.HslSaturateTextBox);
            this.ColourContainer.Controls.Add(this.HslLightTextBox);
            this.ColourContainer.Controls.Add(this.HslHueTextBox);
            this.ColourContainer.Controls.Add(this.HslLabel);
            this.ColourContainer.Controls.Add(this.RgbLabel);
            this.ColourContainer.Controls.Add(this.HtmlLabel);
            this.ColourContainer.Controls.Add(this.ArgbRedTextBox);
            this.ColourContainer.Controls.Add(this.ArgbGreenTextBox);
            this.ColourContainer.Controls.Add(this.ArgbBlueTextBox);
            this.ColourContainer.Controls.Add(this.ArgbAlphaTextBox);
            this.ColourContainer.Controls.Add(this.HtmlTextBox);
            this.ColourContainer.Controls.Add(this.RedLabel);
            this.ColourContainer.Controls.Add(this.GreenLabel);
            this.ColourContainer.Controls.Add(this.BlueLabel);
            this.ColourContainer.Controls.Add(this.AlphaLabel);
            this.ColourContainer.Controls.Add(this.AlphaTextLabel);
            this.ColourContainer.Location = new System.Drawing.Point(114, 0);
            this.ColourContainer.Name = "ColourContainer";
            this.ColourContainer.Size = new System.Drawing.Size(310, 39);
            this.ColourContainer.TabIndex = 3;
            // 
            // HslSaturateTextBox
            // 
            this.HslSaturateTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.HslSaturateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HslSaturateTextBox.Location = new System.Drawing.Point(275, 21);
            this.HslSaturateTextBox.MaxLength = 4;
            this.HslSaturateTextBox.Name = "HslSaturateTextBox";
            this.HslSaturateTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HslSaturateTextBox.Size = new System.Drawing.Size(30, 13);
            this.HslSaturateTextBox.TabIndex = 23;
            this.HslSaturateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HslLightTextBox
            // 
            this.HslLightTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.HslLightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HslLightTextBox.Location = new System.Drawing.Point(239, 21);
            this.HslLightTextBox.MaxLength = 4;
            this.HslLightTextBox.Name = "HslLightTextBox";
            this.HslLightTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HslLightTextBox.Size = new System.Drawing.Size(30, 13);
            this.HslLightTextBox.TabIndex = 22;
            this.HslLightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HslHueTextBox
            // 
            this.HslHueTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.HslHueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HslHueTextBox.Location = new System.Drawing.Point(202, 21);
            this.HslHueTextBox.MaxLength = 6;
            this.HslHueTextBox.Name = "HslHueTextBox";
            this.HslHueTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HslHueTextBox.Size = new System.Drawing.Size(36, 13);
            this.HslHueTextBox.TabIndex = 21;
            this.HslHueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HslLabel
            // 
            this.HslLabel.AutoSize = true;
            this.HslLabel.Location = new System.Drawing.Point(284, 3);
            this.HslLabel.Name = "HslLabel";
            this.HslLabel.Size = new System.Drawing.Size(14, 13);
            this.HslLabel.TabIndex = 20;
            this.HslLabel.Text = "S";
            // 
            // RgbLabel
            // 
            this.RgbLabel.AutoSize = true;
            this.RgbLabel.Location = new System.Drawing.Point(248, 3);
            this.RgbLabel.Name = "RgbLabel";
            this.RgbLabel.Size = new System.Drawing.Size(14, 13);
            this.RgbLabel.TabIndex = 19;
            this.RgbLabel.Text = "L";
            // 
            // HtmlLabel
            // 
            this.HtmlLabel.AutoSize = true;
            this.HtmlLabel.Location = new System.Drawing.Point(213, 3);
            this.HtmlLabel.Name = "HtmlLabel";
            this.HtmlLabel.Size = new System.Drawing.Size(15, 13);
            this.HtmlLabel.TabIndex = 18;
            this.HtmlLabel.Text = "H";
            // 
            // ArgbRedTextBox
            // 
            this.ArgbRedTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ArgbRedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ArgbRedTextBox.Location = new System.Drawing.Point(6, 21);
            this.ArgbRedTextBox.MaxLength = 3;
            this.ArgbRedTextBox.Name = "ArgbRedTextBox";
            this.ArgbRedTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ArgbRedTextBox.Size = new System.Drawing.Size(30, 13);
            this.ArgbRedTextBox.TabIndex = 0;
            this.ArgbRedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ArgbGreenTextBox
            // 
            this.ArgbGreenTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ArgbGreenTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ArgbGreenTextBox.Location = new System.Drawing.Point(33, 21);
            this.ArgbGreenTextBox.MaxLength = 3;
            this.ArgbGreenTextBox.Name = "ArgbGreenTextBox";
            this.ArgbGreenTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ArgbGreenTextBox.Size = new System.Drawing.Size(30, 13);
            this.ArgbGreenTextBox.TabIndex = 1;
            this.ArgbGreenTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ArgbBlueTextBox
            // 
            this.ArgbBlueTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ArgbBlueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ArgbBlueTextBox.Location = new System.Drawing.Point(59, 21);
            this.ArgbBlueTextBox.MaxLength = 3;
            this.ArgbBlueTextBox.Name = "ArgbBlueTextBox";
            this.ArgbBlueTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ArgbBlueTextBox.Size = new System.Drawing.Size(30, 13);
            this.ArgbBlueTextBox.TabIndex = 2;
            this.ArgbBlueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ArgbAlphaTextBox
            // 
            this.ArgbAlphaTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.ArgbAlphaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ArgbAlphaTextBox.Location = new System.Drawing.Point(84, 21);
            this.ArgbAlphaTextBox.MaxLength = 3;
            this.ArgbAlphaTextBox.Name = "ArgbAlphaTextBox";
            this.ArgbAlphaTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ArgbAlphaTextBox.Size = new System.Drawing.Size(30, 13);
            this.ArgbAlphaTextBox.TabIndex = 3;
            this.ArgbAlphaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HtmlTextBox
            // 
            this.HtmlTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.HtmlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HtmlTextBox.Location = new System.Drawing.Point(113, 21);
            this.HtmlTextBox.MaxLength = 7;
            this.HtmlTextBox.Name = "HtmlTextBox";
            this.HtmlTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HtmlTextBox.Size = new System.Drawing.Size(83, 13);
            this.HtmlTextBox.TabIndex = 4;
            this.HtmlTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RedLabel
            // 
            this.RedLabel.AutoSize = true;
            this.RedLabel.Location = new System.Drawing.Point(40, 3);
            this.RedLabel.Name = "RedLabel";
            this.RedLabel.Size = new System.Drawing.Size(15, 13);
            this.RedLabel.TabIndex = 1;
            this.RedLabel.Text = "R";
            // 
            // GreenLabel
            // 
            this.GreenLabel.AutoSize = true;
            this.GreenLabel.Location = new System.Drawing.Point(66, 3);
            this.GreenLabel.Name = "GreenLabel";
            this.GreenLabel.Size = new System.Drawing.Size(15, 13);
            this.GreenLabel.TabIndex = 2;
            this.GreenLabel.Text = "G";
            // 
            // BlueLabel
            // 
            this.BlueLabel.AutoSize = true;
            this.BlueLabel.Location = new System.Drawing.Point(15, 3);
            this.BlueLabel.Name = "BlueLabel";
            this.BlueLabel.Size = new System.Drawing.Size(14, 13);
            this.BlueLabel.TabIndex = 3;
            this.BlueLabel.Text = "B";
            // 
            // AlphaLabel
            // 
            this.AlphaLabel.AutoSize = true;
            this.AlphaLabel.Location = new System.Drawing.Point(92, 3);
            this.AlphaLabel.Name = "AlphaLabel";
            this.AlphaLabel.Size = new System.Drawing.Size(14, 13);
            this.AlphaLabel.TabIndex = 3;
            this.AlphaLabel.Text = "A";
            // 
            // AlphaTextLabel
            // 
            this.AlphaTextLabel.AutoSize = true;
            this.AlphaTextLabel.Location = new System.Drawing.Point(139, 3);
            this.AlphaTextLabel.Name = "AlphaTextLabel";
            this.AlphaTextLabel.Size = new System.Drawing.Size(26, 13);
            this.AlphaTextLabel.TabIndex = 4;
            this.AlphaTextLabel.Text = "АRGB";
            // 
            // DoubleColorPanel
            // 
            this.DoubleColorPanel.Controls.Add(this.HueTrackerDescriptionLabel);
            this.DoubleColorPanel.Controls.Add(this.ResultColorPanel);
            this.DoubleColorPanel.Controls.Add(this.PalleteAlphaTracker);
            this.DoubleColorPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DoubleColorPanel.Location = new System.Drawing.Point(540, 0);
            this.DoubleColorPanel.Name = "DoubleColorPanel";
            this.DoubleColorPanel.Size = new System.Drawing.Size(52, 378);
            this.DoubleColorPanel.TabIndex = 1;
            // 
            // ControlColorPanel
            // 
            this.ControlColorPanel.Controls.Add(this.HueTrackerLabel);
            this.ControlColorPanel.Controls.Add(this.ColorPanel);
            this.ControlColorPanel.Controls.Add(this.HueTrackBar);
            this.ControlColorPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ControlColorPanel.Location = new System.Drawing.Point(489, 0);
            this.ControlColorPanel.Name = "ControlColorPanel";
            this.ControlColorPanel.Size = new System.Drawing.Size(51, 378);
            this.ControlColorPanel.TabIndex = 0;
            // 
            // VisualPanel
            // 
            this.VisualPanel.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.VisualPanel.Color = System.Drawing.Color.Empty;
            this.VisualPanel.ColorStyle = GalroNix.WePaint.ColorWheels.ColorWheelDisplayStyle.ColorWheel;
            this.VisualPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisualPanel.Location = new System.Drawing.Point(0, 0);
            this.VisualPanel.Name = "VisualPanel";
            this.VisualPanel.RingWidth = 3D;
            this.VisualPanel.AlphaEnabled = true;
            this.VisualPanel.Size = new System.Drawing.Size(489, 378);
            this.VisualPanel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.VisualPanel.TabIndex = 1;
            this.VisualPanel.TabStop = false;
            // 
            // ColorPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VisualPanel);
            this.Controls.Add(this.ControlColorPanel);
            this.Controls.Add(this.DoubleColorPanel);
            this.Controls.Add(this.Container);
            this.Name = "UserColorPicker";
            this.Size = new System.Drawing.Size(592, 417);
            this.ResultColorPanelContainer.ResumeLayout(false);
            this.ResultColorPanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PalleteAlphaTracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HueTrackBar)).EndInit();
            this.Container.ResumeLayout(false);
            this.ColourContainer.ResumeLayout(false);
            this.ColourContainer.PerformLayout();
            this.DoubleColorPanel.ResumeLayout(false);
            this.DoubleColorPanel.PerformLayout();
            this.ControlColorPanel.ResumeLayout(false);
            this.ControlColorPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ColorWheel2 VisualPanel;
        private System.Windows.Forms.Label FilterColorPanelDescriptionLabel;
        private System.Windows.Forms.Panel FilterColorPanel;
        private System.Windows.Forms.Panel ResultColorPanelContainer;
        private System.Windows.Forms.Panel ColorPanel;
        private System.Windows.Forms.Label HueTrackerLabel;
        private System.Windows.Forms.Panel Container;
        private System.Windows.Forms.Label AlphaTextLabel;
        private System.Windows.Forms.Label AlphaLabel;
        private System.Windows.Forms.Label GreenLabel;
        private System.Windows.Forms.Label RedLabel;
        private System.Windows.Forms.Panel ColourContainer;
        private System.Windows.Forms.Panel ResultColorPanel;
        private System.Windows.Forms.TrackBar PalleteAlphaTracker;
        private System.Windows.Forms.Label HueTrackerDescriptionLabel;
        private System.Windows.Forms.Label BlueLabel;
        private System.Windows.Forms.TrackBar HueTrackBar;
        private System.Windows.Forms.TextBox HtmlTextBox;
        private System.Windows.Forms.TextBox ArgbRedTextBox;
        private System.Windows.Forms.TextBox ArgbGreenTextBox;
        private System.Windows.Forms.TextBox ArgbBlueTextBox;
        private System.Windows.Forms.TextBox ArgbAlphaTextBox;
        private System.Windows.Forms.Panel DoubleColorPanel;
        private System.Windows.Forms.Panel ControlColorPanel;
        private System.Windows.Forms.TextBox HslSaturateTextBox;
        private System.Windows.Forms.TextBox HslLightTextBox;
        private System.Windows.Forms.TextBox HslHueTextBox;
        private System.Windows.Forms.Label HslLabel;
        private System.Windows.Forms.Label RgbLabel;
        private System.Windows.Forms.Label HtmlLabel;
    }
}
