namespace LoadingControls
{
	public partial class LoadingPanel : GalroNix.Windows.Forms.WUserControl
	{
		private System.ComponentModel.IContainer components;
		protected GalroNix.Windows.Forms.ControlLoadingCircle loadingCircle;
		private void InitializeComponent()
		{
			this.loadingCircle=new GalroNix.Windows.Forms.ControlLoadingCircle();
			this.SuspendLayout();

			this.loadingCircle.Active=true;
			this.loadingCircle.Color=System.Drawing.Color.DarkOrange;
			this.loadingCircle.InnerCircleRadius=25;
			this.loadingCircle.Location=new System.Drawing.Point(119, 185);
			this.loadingCircle.Name=Strings.StringTable.GetString111();
			this.loadingCircle.NumberSpoke=10;
			this.loadingCircle.OuterCircleRadius=40;
			this.loadingCircle.RelatingControl=this;
			this.loadingCircle.RotationSpeed=100;
			this.loadingCircle.Size=new System.Drawing.Size(123, 122);
			this.loadingCircle.SpokeThickness=10;
			this.loadingCircle.TabIndex=1;
			this.loadingCircle.Text=Strings.StringTable.GetString111();

			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.loadingCircle);
			this.Name=Strings.StringTable.GetString112();
			this.Size=new System.Drawing.Size(332, 463);

			this.ResumeLayout(false);
		}
		protected override void Dispose(bool e)
		{
			if( (e && this.components!=null) )
			{
				this.components.Dispose();
			}
			base.Dispose(e);
		}
	}
}
