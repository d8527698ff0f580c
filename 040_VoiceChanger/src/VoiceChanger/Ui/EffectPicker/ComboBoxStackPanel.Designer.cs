namespace VoiceChanger.Ui.EffectPicker
{
	partial class ComboBoxStackPanel
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			this.TypesComboBox = new System.Windows.Forms.ListBox();
			this.BottomStackPanel.SuspendLayout();
			((IDescriptionHost)this.BottomControlPanel).ConfirmOperationsPanel.SuspendLayout();
			this.BottomControlPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.Description = "추가할 효과 종속성의 종류를 선택하세요.";
			this.DescriptionLabel.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.AddFiles_32;
			this.DescriptionLabel.Size = new System.Drawing.Size(408, 70);
			this.DescriptionLabel.Title = "종속성 추가";
			// 
			// BottomStackPanel
			// 
			this.BottomStackPanel.Controls.Add(this.TypesComboBox);
			this.BottomStackPanel.Size = new System.Drawing.Size(408, 281);
			// 
			// ConfirmButton
			// 
			((IDescriptionHost)this.BottomControlPanel).ConfirmButton.Visible = false;
			// 
			// CancelButton
			// 
			((IDescriptionHost)this.BottomControlPanel).CancelButton.Location = new System.Drawing.Point(3, 14);
			// 
			// BottomControlPanel
			// 
			this.BottomControlPanel.Location = new System.Drawing.Point(0, 351);
			// 
			// ConfirmOperationsPanel
			// 
			((IDescriptionHost)this.BottomControlPanel).ConfirmOperationsPanel.Location = new System.Drawing.Point(155, 0);
			// 
			// BottomControlPanel
			// 
			this.BottomControlPanel.Size = new System.Drawing.Size(408, 53);
			// 
			// TypesComboBox
			// 
			this.TypesComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TypesComboBox.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.TypesComboBox.FormattingEnabled = true;
			this.TypesComboBox.ItemHeight = 20;
			this.TypesComboBox.Location = new System.Drawing.Point(0, 0);
			this.TypesComboBox.Name = "TypesComboBox";
			this.TypesComboBox.Size = new System.Drawing.Size(408, 281);
			this.TypesComboBox.TabIndex = 0;
			this.TypesComboBox.DoubleClick += new System.EventHandler(this.TypesListBox_DoubleClick);
			// 
			// EffectDependencyInjectSelectForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 500);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EffectDependencyInjectSelectForm";
			this.Text = "효과 종속성 추가";
			this.BottomStackPanel.ResumeLayout(false);
			((IDescriptionHost)this.BottomControlPanel).ConfirmOperationsPanel.ResumeLayout(false);
			this.BottomControlPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.ListBox TypesComboBox;
	}
}
