/*
 * Shows a magnifier, copies the colour it reports into a preview panel, and commits that colour
 * when the magnifier's lqb.lpo is clicked. Committing stores the colour through SetCurrentColor,
 * which raises colorChanged only on a real change, then fills the selected-colour panel and the
 * RGB labels. Subscribers are added and removed with compare-exchange loops on the same delegate
 * field. The form stays topmost only while lqb is hidden, and callbacks given to lqb.lpo hide and
 * show it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using jp;

namespace ColorPicker
{
    /// <summary>
    /// Tool window that picks a colour from the screen through a magnifier.
    /// </summary>
    internal class ColorPickerForm : Form
    {
        /// <summary>
        /// Delegate chain behind AddColorChanged and RemoveColorChanged; it is null while nobody is
        /// subscribed.
        /// </summary>
        private EventHandler colorChanged;
        private System.Windows.Forms.Panel pickedColorPanel;

        private System.ComponentModel.IContainer components = null;

        private MagnifierControl magnifier;

        /// <summary>
        /// Starting at Color.Empty means the first commit of any real colour counts as a change and
        /// raises the event.
        /// </summary>
        private Color currentColor = Color.Empty;

        private System.Windows.Forms.CheckBox firstOptionCheckBox;
        private System.Windows.Forms.CheckBox secondOptionCheckBox;
        private System.Windows.Forms.GroupBox selectedColorGroupBox;
        private System.Windows.Forms.Label blueLabel;
        private System.Windows.Forms.Label greenLabel;
        private System.Windows.Forms.Label redLabel;

        private System.Windows.Forms.Panel selectedColorPanel;

        public ColorPickerForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // InitializeComponent has to run first, because it creates the magnifier that every
            // line below reaches into.
            magnifier.lqh.Start();


            magnifier.lqb.lpo.Click += new System.EventHandler(OnPickClick);

            magnifier.lqb.VisibleChanged += new System.EventHandler(OnPaletteVisibleChanged);


            magnifier.lqb.lpo.fbe(new MagnifierControl.VisibilityCallback(HideForm));
            magnifier.lqb.lpo.fbg(new MagnifierControl.VisibilityCallback(ShowForm));

            magnifier.lqj = Strings.StringTable.hqs();
        }

        private void OnPaletteVisibleChanged(object sender, System.EventArgs args)
        {
            // TopMost is the inverse of lqb's visibility, so showing lqb drops the form out of the
            // topmost layer.
            TopMost = !magnifier.lqb.Visible;
        }

        private void OnPickClick(object sender,
            System.EventArgs args)
        {
            ApplyPickedColor();
        }

        private void OnMagnifierColorChanged(MagnifierControl sender)
        {
            // Only the preview follows the magnifier; currentColor changes just when
            // ApplyPickedColor runs.
            pickedColorPanel.BackColor = magnifier.lqi;
        }

        private void OnFirstOptionCheckedChanged(object sender,
            System.EventArgs args)
        {
            magnifier.lqf = firstOptionCheckBox.Checked;
        }

        private void OnSecondOptionCheckedChanged(object sender,
            System.EventArgs args)
        {
            magnifier.lqg = secondOptionCheckBox.Checked;
        }

        private void OnFormDeactivate(object sender,
            System.EventArgs args)
        {
        }

        private void ApplyPickedColor()
        {
            // If the colour equals currentColor, SetCurrentColor returns without raising the
            // event, but the panel and labels below are still refreshed.
            SetCurrentColor(pickedColorPanel.BackColor);
            selectedColorPanel.BackColor = GetCurrentColor();

            redLabel.Text = Strings.StringTable.hqt() + selectedColorPanel.BackColor.R.ToString();
            greenLabel.Text = Strings.StringTable.hqu() + selectedColorPanel.BackColor.G.ToString();
            blueLabel.Text = Strings.StringTable.hqv() + selectedColorPanel.BackColor.B.ToString();


            Activate();
        }


        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // A balloon tip appears 30 pixels right of the magnifier's top-left corner and closes
            // after 3000 ms.
            new System.Windows.Forms.ToolTip() { IsBalloon = true }.Show(
                Strings.StringTable.hqw(),
                magnifier, 30, 0, 3000);
        }

        public Color GetCurrentColor()
        {
            return currentColor;
        }

        public void SetCurrentColor(Color color)
        {
            // Color equality also compares name and known-colour state, so a named colour and the
            // same ARGB built with FromArgb count as different.
            if ( currentColor == color ) return;
            currentColor = color;
            OnColorChanged();
        }

        private void OnColorChanged()
        {
            if ( colorChanged != null ) colorChanged(this, EventArgs.Empty);
        }

        public void AddColorChanged(EventHandler handler)
        {
            EventHandler snapshot;
            EventHandler current = colorChanged;

            // CompareExchange writes the combined chain only if colorChanged still equals
            // snapshot, and it returns what it found. If another thread changed the field in
            // between, current differs from snapshot and the loop retries on the newer chain.
            do
            {
                snapshot = current;
                current = System.Threading.Interlocked.CompareExchange(
                    ref colorChanged, (EventHandler)Delegate.Combine(current, handler), snapshot);
            }
            while ( current != snapshot );
        }

        public void RemoveColorChanged(EventHandler handler)
        {
            EventHandler snapshot;
            EventHandler current = colorChanged;

            do
            {
                // Delegate.Remove yields null when the last handler goes. A handler that isn't in
                // the chain leaves it unchanged, so the loop ends after one pass.
                snapshot = current;
                current = System.Threading.Interlocked.CompareExchange(
                    ref colorChanged, (EventHandler)Delegate.Remove(current, handler), snapshot);
            }
            while ( current != snapshot );
        }



        /// <summary>
        /// Registered through fbg in the constructor; sender is ignored.
        /// </summary>
        private void ShowForm(object sender)
        {
            this.Show();
        }

        /// <summary>
        /// Registered through fbe in the constructor; sender is ignored.
        /// </summary>
        private void HideForm(object sender)
        {
            this.Hide();
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null ) components.Dispose();
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pickedColorPanel = new System.Windows.Forms.Panel();
            this.firstOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.secondOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.selectedColorGroupBox = new System.Windows.Forms.GroupBox();
            this.blueLabel = new System.Windows.Forms.Label();
            this.greenLabel = new System.Windows.Forms.Label();
            this.redLabel = new System.Windows.Forms.Label();
            this.selectedColorPanel = new System.Windows.Forms.Panel();
            this.magnifier = new MagnifierControl();
            this.selectedColorGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pickedColorPanel
            // 
            this.pickedColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pickedColorPanel.Location = new System.Drawing.Point( 123, 12 );
            this.pickedColorPanel.Name = Strings.StringTable.hqx();
            this.pickedColorPanel.Size = new System.Drawing.Size( 105, 105 );
            this.pickedColorPanel.TabIndex = 1;
            // 
            // firstOptionCheckBox
            // 
            this.firstOptionCheckBox.AutoSize = true;
            this.firstOptionCheckBox.Checked = true;
            this.firstOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.firstOptionCheckBox.Location = new System.Drawing.Point( 12, 123 );
            this.firstOptionCheckBox.Name = Strings.StringTable.hqy();
            this.firstOptionCheckBox.Size = new System.Drawing.Size( 131, 17 );
            this.firstOptionCheckBox.TabIndex = 2;
            this.firstOptionCheckBox.Text = Strings.StringTable.hqz();
            this.firstOptionCheckBox.UseVisualStyleBackColor = true;
            this.firstOptionCheckBox.CheckedChanged += new System.EventHandler( this.OnFirstOptionCheckedChanged );
            // 
            // secondOptionCheckBox
            // 
            this.secondOptionCheckBox.AutoSize = true;
            this.secondOptionCheckBox.Checked = true;
            this.secondOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.secondOptionCheckBox.Location = new System.Drawing.Point( 12, 146 );
            this.secondOptionCheckBox.Name = Strings.StringTable.hra();
            this.secondOptionCheckBox.Size = new System.Drawing.Size( 178, 17 );
            this.secondOptionCheckBox.TabIndex = 3;
            this.secondOptionCheckBox.Text = Strings.StringTable.hrb();
            this.secondOptionCheckBox.UseVisualStyleBackColor = true;
            this.secondOptionCheckBox.CheckedChanged += new System.EventHandler( this.OnSecondOptionCheckedChanged );
            // 
            // selectedColorGroupBox
            // 
            this.selectedColorGroupBox.Controls.Add( this.blueLabel );
            this.selectedColorGroupBox.Controls.Add( this.greenLabel );
            this.selectedColorGroupBox.Controls.Add( this.redLabel );
            this.selectedColorGroupBox.Controls.Add( this.selectedColorPanel );
            this.selectedColorGroupBox.Location = new System.Drawing.Point( 12, 169 );
            this.selectedColorGroupBox.Name = Strings.StringTable.hrc();
            this.selectedColorGroupBox.Size = new System.Drawing.Size( 216, 73 );
            this.selectedColorGroupBox.TabIndex = 4;
            this.selectedColorGroupBox.TabStop = false;
            this.selectedColorGroupBox.Text = Strings.StringTable.hrd();
            // 
            // blueLabel
            // 
            this.blueLabel.AutoSize = true;
            this.blueLabel.Location = new System.Drawing.Point( 6, 45 );
            this.blueLabel.Name = Strings.StringTable.hre();
            this.blueLabel.Size = new System.Drawing.Size( 0, 13 );
            this.blueLabel.TabIndex = 3;
            // 
            // greenLabel
            // 
            this.greenLabel.AutoSize = true;
            this.greenLabel.Location = new System.Drawing.Point( 6, 32 );
            this.greenLabel.Name = Strings.StringTable.hrf();
            this.greenLabel.Size = new System.Drawing.Size( 0, 13 );
            this.greenLabel.TabIndex = 2;
            // 
            // redLabel
            // 
            this.redLabel.AutoSize = true;
            this.redLabel.Location = new System.Drawing.Point( 6, 19 );
            this.redLabel.Name = Strings.StringTable.grl();
            this.redLabel.Size = new System.Drawing.Size( 0, 13 );
            this.redLabel.TabIndex = 1;
            // 
            // selectedColorPanel
            // 
            this.selectedColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.selectedColorPanel.Location = new System.Drawing.Point( 111, 19 );
            this.selectedColorPanel.Name = Strings.StringTable.hrg();
            this.selectedColorPanel.Size = new System.Drawing.Size( 99, 39 );
            this.selectedColorPanel.TabIndex = 0;
            // 
            // magnifier
            // 
            this.magnifier.BackColor = System.Drawing.Color.Black;
            this.magnifier.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.magnifier.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.magnifier.ForeColor = System.Drawing.Color.White;
            this.magnifier.Location = new System.Drawing.Point( 12, 12 );
            this.magnifier.Name = Strings.StringTable.hrh();
            this.magnifier.lqe = 10;
            this.magnifier.lpx = 5;
            this.magnifier.lqa = Strings.StringTable.hri();
            this.magnifier.lqf = true;
            this.magnifier.lqg = true;
            this.magnifier.Size = new System.Drawing.Size( 105, 105 );
            this.magnifier.TabIndex = 0;
            this.magnifier.fav( new MagnifierControl.MagnifierColorCallback( this.OnMagnifierColorChanged ) );
            // 
            // ColorPickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 240, 254 );
            this.Controls.Add( this.selectedColorGroupBox );
            this.Controls.Add( this.secondOptionCheckBox );
            this.Controls.Add( this.firstOptionCheckBox );
            this.Controls.Add( this.pickedColorPanel );
            this.Controls.Add( this.magnifier );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = Strings.StringTable.hrj();
            this.ShowIcon = false;
            this.Text = Strings.StringTable.hrk();
            this.TopMost = true;
            this.Deactivate += new System.EventHandler( this.OnFormDeactivate );
            this.selectedColorGroupBox.ResumeLayout( false );
            this.selectedColorGroupBox.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion
    }
}
