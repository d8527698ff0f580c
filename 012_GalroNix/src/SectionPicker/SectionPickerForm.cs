/*
 * Dialog that lists OneNote sections for the user to pick one. The constructor fills the list box
 * from OneNoteHelper.GetSections, showing each SectionName and using its SectionID as the value.
 * The OK button closes the dialog with DialogResult.OK, and the caller then reads the choice
 * through GetSelectedSectionId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using OneNoteHelpers;

namespace SectionPicker
{
	public class SectionPickerForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ListBox lstSecs;
		private System.Windows.Forms.RadioButton rdoTopPage;
		private System.Windows.Forms.RadioButton rdoEveryPage;
		private System.Windows.Forms.TextBox txtLimit;
		private System.Windows.Forms.TextBox txtPrintStatus;
		string sectionId;

		public SectionPickerForm()
		{
			InitializeComponent();

			txtPrintStatus.Text = Resources2.StringTable.GetString00();
			// ToList enumerates the lazy section query once, so the list box gets a fixed list.
			// This calls into OneNote while the form is being constructed.
			var secs = from f in OneNoteHelper.GetSections() select f;
			lstSecs.DataSource = secs.ToList();
			// These strings must match SectionInfo's public property names; renaming either side
			// breaks the binding.
			lstSecs.DisplayMember = "SectionName";
			lstSecs.ValueMember = "SectionID";

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label8 = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.lstSecs = new System.Windows.Forms.ListBox();
			this.rdoEveryPage = new System.Windows.Forms.RadioButton();
			this.rdoTopPage = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPrintStatus = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtLimit = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 12);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(560, 18);
			this.label8.TabIndex = 22;
			this.label8.Text = "请选择OneNote笔记本以及章节：";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(444, 382);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(152, 21);
			this.btnOk.TabIndex = 21;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lstSecs
			// 
			this.lstSecs.FormattingEnabled = true;
			this.lstSecs.ItemHeight = 12;
			this.lstSecs.Location = new System.Drawing.Point(149, 81);
			this.lstSecs.Name = "lstSecs";
			this.lstSecs.Size = new System.Drawing.Size(447, 196);
			this.lstSecs.TabIndex = 19;
			// 
			// rdoEveryPage
			// 
			this.rdoEveryPage.AutoSize = true;
			this.rdoEveryPage.Checked = true;
			this.rdoEveryPage.Location = new System.Drawing.Point(16, 322);
			this.rdoEveryPage.Name = "rdoEveryPage";
			this.rdoEveryPage.Size = new System.Drawing.Size(143, 16);
			this.rdoEveryPage.TabIndex = 26;
			this.rdoEveryPage.TabStop = true;
			this.rdoEveryPage.Text = "每1页幻灯片生成1页";
			this.rdoEveryPage.UseVisualStyleBackColor = true;
			this.rdoEveryPage.CheckedChanged += new System.EventHandler(this.rdoEveryPage_CheckedChanged);
			// 
			// rdoTopPage
			// 
			this.rdoTopPage.AutoSize = true;
			this.rdoTopPage.Location = new System.Drawing.Point(16, 344);
			this.rdoTopPage.Name = "rdoTopPage";
			this.rdoTopPage.Size = new System.Drawing.Size(353, 16);
			this.rdoTopPage.TabIndex = 27;
			this.rdoTopPage.Text = "选择该选项后：当只有第一页和其它页时，第一张放在首页，其它的每页命";
			this.rdoTopPage.UseVisualStyleBackColor = true;
			this.rdoTopPage.CheckedChanged += new System.EventHandler(this.rdoTopPage_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 293);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(119, 12);
			this.label1.TabIndex = 28;
			this.label1.Text = "请选择打印选项：";
			// 
			// txtPrintStatus
			// 
			this.txtPrintStatus.Location = new System.Drawing.Point(149, 290);
			this.txtPrintStatus.Name = "txtPrintStatus";
			this.txtPrintStatus.Size = new System.Drawing.Size(38, 21);
			this.txtPrintStatus.TabIndex = 29;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(190, 293);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(11, 12);
			this.label5.TabIndex = 30;
			this.label5.Text = "%";
			// 
			// txtLimit
			// 
			this.txtLimit.Location = new System.Drawing.Point(149, 44);
			this.txtLimit.Name = "txtLimit";
			this.txtLimit.ReadOnly = true;
			this.txtLimit.Size = new System.Drawing.Size(447, 21);
			this.txtLimit.TabIndex = 23;
			this.txtLimit.Text = "需要避免每章节的默认章节页面个数增多（默认首页+40），您可以无限制增加OneNote章节数";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 81);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(152, 21);
			this.label6.TabIndex = 18;
			this.label6.Text = "选择OneNote章节：";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(168, 21);
			this.label3.TabIndex = 16;
			this.label3.Text = "您选择OneNote的章节限制：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OneNoteSettingsForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(613, 438);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtPrintStatus);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rdoTopPage);
			this.Controls.Add(this.rdoEveryPage);
			this.Controls.Add(this.lstSecs);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtLimit);
			this.Controls.Add(this.label3);
			this.Name = "OneNoteSettingsForm";
			this.Text = "OneNote导出选项";
			this.Load += new System.EventHandler(this.OneNoteSettingsForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult is what makes ShowDialog return OK to
			// ShowConfigurationSettings.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void rdoEveryPage_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void OneNoteSettingsForm_Load(object sender, EventArgs e)
		{
			// Each time the form loads, the first radio button is selected again.
			rdoEveryPage.Checked = true;
		}

		private void rdoTopPage_CheckedChanged(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Has the same signature as ProgressCallback, but it only repaints the form and ignores
		/// its arguments.
		/// </summary>
		public void RefreshProgress(int min, int max, int workdone, string progressText)
		{
			this.Refresh();
		}

		public string GetSelectedSectionId()
		{
			// SelectedValue is the SectionID of the chosen SectionInfo. The cast yields null when
			// the list is empty.
			return (string)lstSecs.SelectedValue;
		}
	}
}
