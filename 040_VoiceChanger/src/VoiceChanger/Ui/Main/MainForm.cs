/*
 * Lays out the main window: a left sidebar holding the checked effect list, a splitter with a
 * one-pixel right border, a 30-pixel-padded panel hosting the effect editor, and a top view
 * container. It also wires the list, timer and close events to MainForm's handlers.
 */
using RibbonTarget;
using PairedControl;

namespace VoiceChanger.Ui.Main
{
	/// <summary>
	/// 메인 창입니다.
	/// </summary>
	public partial class MainForm : ViewModelBaseForm
	{
		/// <summary>
		/// 사용 중인 리소스를 모두 정리합니다.
		/// </summary>
		/// <param name="disposing">
		/// 관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.
		/// </param>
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
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EffectsListBox = new System.Windows.Forms.CheckedListBox();
			this.selectedItemIndexChangeTimer = new System.Windows.Forms.Timer(this.components);
			this.effectEditorPanel = new EffectDetailPanel();
			this.viewControlContainer = new GalroNix.Windows.Forms.Views.CommandViewContainer();
			this.mainViewControlPanel = new EffectPanelContainer();
			this.navisuiteSplitter1 = new SplitterBar();
			this.overlayPanel1 = new LeftSidebarPanel(this.components);
			this.tableLayoutPanel1 = new NaviContainer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.mainViewControlPanel.SuspendLayout();
			this.overlayPanel1.SuspendLayout();
			this.tableLayoutPanel1.ClientArea.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(VoiceChangerViewModel);
			// 
			// EffectsListBox
			// 
			this.EffectsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.EffectsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EffectsListBox.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.EffectsListBox.FormattingEnabled = true;
			this.EffectsListBox.Location = new System.Drawing.Point(0, 0);
			this.EffectsListBox.Name = "EffectsListBox";
			this.EffectsListBox.Size = new System.Drawing.Size(261, 528);
			this.EffectsListBox.TabIndex = 3;
			this.EffectsListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.EffectsListBox_ItemCheck);
			this.EffectsListBox.SelectedIndexChanged += new System.EventHandler(this.EffectsListBox_SelectedIndexChanged);
			// 
			// selectedItemIndexChangeTimer
			// 
			this.selectedItemIndexChangeTimer.Tick += new System.EventHandler(this.selectedItemIndexChangeTimer_Tick);
			// 
			// EffectListRepositoryPanel
			// 
			this.effectEditorPanel.AutoScroll = true;
			this.effectEditorPanel.BackColor = System.Drawing.Color.White;
			this.effectEditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.effectEditorPanel.Location = new System.Drawing.Point(30, 30);
			this.effectEditorPanel.Name = "EffectListRepositoryPanel";
			this.effectEditorPanel.Size = new System.Drawing.Size(527, 504);
			this.effectEditorPanel.TabIndex = 2;
			// 
			// segmentsListViewControlContainer
			// 
			this.viewControlContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.viewControlContainer.Location = new System.Drawing.Point(0, 0);
			this.viewControlContainer.Name = "segmentsListViewControlContainer";
			this.viewControlContainer.Owner = this;
			this.viewControlContainer.Size = new System.Drawing.Size(853, 48);
			this.viewControlContainer.TabIndex = 6;
			this.viewControlContainer.ViewControlType = null;
			// 
			// mainViewControlPanel
			// 
			this.mainViewControlPanel.BorderVisible = true;
			this.mainViewControlPanel.Controls.Add(this.effectEditorPanel);
			this.mainViewControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			((IPanelLayoutOptions)this.mainViewControlPanel).DrawBottomBorder = true;
			((IPanelLayoutOptions)this.mainViewControlPanel).DrawTopBorder = true;
			this.mainViewControlPanel.Location = new System.Drawing.Point(266, 48);
			this.mainViewControlPanel.Name = "mainViewControlPanel";
			this.mainViewControlPanel.Padding = new System.Windows.Forms.Padding(30);
			this.mainViewControlPanel.Size = new System.Drawing.Size(587, 564);
			this.mainViewControlPanel.TabIndex = 7;
			// 
			// navisuiteSplitter1
			// 
			this.navisuiteSplitter1.BackColor = System.Drawing.Color.Transparent;
			this.navisuiteSplitter1.BorderPart = GalroNix.Windows.Forms.Navisuite.BorderPart.RightBorder;
			this.navisuiteSplitter1.BorderThickness = 1;
			this.navisuiteSplitter1.Location = new System.Drawing.Point(263, 48);
			this.navisuiteSplitter1.Name = "navisuiteSplitter1";
			this.navisuiteSplitter1.OwnerPanel = this.overlayPanel1;
			this.navisuiteSplitter1.Size = new System.Drawing.Size(3, 564);
			this.navisuiteSplitter1.TabIndex = 5;
			this.navisuiteSplitter1.TabStop = false;
			// 
			// overlayPanel1
			// 
			this.overlayPanel1.AssociatedButton = this.tableLayoutPanel1;
			this.overlayPanel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.overlayPanel1.Controls.Add(this.tableLayoutPanel1);
			this.overlayPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.overlayPanel1.DropShadowVisible = true;
			this.overlayPanel1.Location = new System.Drawing.Point(0, 48);
			this.overlayPanel1.MinimumSize = new System.Drawing.Size(33, 0);
			this.overlayPanel1.Name = "overlayPanel1";
			this.overlayPanel1.ReduceVisibleWidth = 1.0D;
			this.overlayPanel1.Size = new System.Drawing.Size(263, 564);
			this.overlayPanel1.TabIndex = 8;
			// 
			// tableLayoutPanel1.ClientArea
			// 
			this.tableLayoutPanel1.ClientArea.Controls.Add(this.EffectsListBox);
			this.tableLayoutPanel1.ClientArea.ContentPanelLayoutStyle = GalroNix.Windows.Forms.Navisuite.NaviLayoutStyle.A3;
			this.tableLayoutPanel1.ClientArea.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.ClientArea.Name = "ClientArea";
			this.tableLayoutPanel1.ClientArea.Size = new System.Drawing.Size(261, 528);
			this.tableLayoutPanel1.ClientArea.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnIndex = 0;
			this.tableLayoutPanel1.ContentPanelLayoutStyle = GalroNix.Windows.Forms.Navisuite.NaviLayoutStyle.A3;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 27);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Size = new System.Drawing.Size(261, 528);
			this.tableLayoutPanel1.StackIndex = 0;
			this.tableLayoutPanel1.TabIndex = 3;
			this.tableLayoutPanel1.Text = "정보 목록";
			// 
			// EffectLibraryWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(853, 612);
			this.Controls.Add(this.mainViewControlPanel);
			this.Controls.Add(this.navisuiteSplitter1);
			this.Controls.Add(this.overlayPanel1);
			this.Controls.Add(this.viewControlContainer);
			this.ExposedToTopMostButton = GalroNix.Windows.Forms.Ribbons.RibbonTopMostButtonAppendStyle.RightCorner;
			this.Name = "EffectLibraryWindow";
			this.Text = "사운드 정보";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindow_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.mainViewControlPanel.ResumeLayout(false);
			this.overlayPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.ClientArea.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckedListBox EffectsListBox;
		/// <summary>
		/// The timer is created with components, so Dispose also disposes the timer when it
		/// disposes components.
		/// </summary>
		private System.Windows.Forms.Timer selectedItemIndexChangeTimer;
		private EffectDetailPanel effectEditorPanel;
		private GalroNix.Windows.Forms.Views.CommandViewContainer viewControlContainer;
		private EffectPanelContainer mainViewControlPanel;
		private SplitterBar navisuiteSplitter1;
		private LeftSidebarPanel overlayPanel1;
		private NaviContainer tableLayoutPanel1;
	}
}
