namespace GalroNix.Windows.Forms
{
    partial class ScrollableControlBase
    {
        private System.ComponentModel.IContainer components = null;

        protected VScrollBar _vScrollBar;
        protected HScrollBar _hScrollBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._vScrollBar = new VScrollBar();
            this._hScrollBar = new HScrollBar();
            this.SuspendLayout();
            // 
            // _vScrollBar
            // 
            this._vScrollBar.LargeChange = 1;
            this._vScrollBar.Location = new System.Drawing.Point(0, 0);
            this._vScrollBar.Maximum = 0;
            this._vScrollBar.Name = "_vScrollBar";
            this._vScrollBar.Size = new System.Drawing.Size(18, 80);
            this._vScrollBar.TabIndex = 1;
            this._vScrollBar.ValueChanged += new System.EventHandler(this._vScrollBar_ValueChanged);
            this._vScrollBar.BorderColor = System.Drawing.Color.Empty;
            // 
            // _hScrollBar
            // 
            this._hScrollBar.LargeChange = 1;
            this._hScrollBar.Location = new System.Drawing.Point(0, 0);
            this._hScrollBar.Maximum = 0;
            this._hScrollBar.Name = "_hScrollBar";
            this._hScrollBar.Size = new System.Drawing.Size(80, 18);
            this._hScrollBar.TabIndex = 2;
            this._hScrollBar.ValueChanged += new System.EventHandler(this._hScrollBar_ValueChanged);
            this._hScrollBar.BorderColor = System.Drawing.Color.Empty;
            // 
            // ScrollableControlBase
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this._vScrollBar);
            this.Controls.Add(this._hScrollBar);
            this.ResumeLayout(false);
        }
    }
}
