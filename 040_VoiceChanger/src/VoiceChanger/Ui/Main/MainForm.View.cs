/*
 * Holds the effects imported through MEF, lists them in a checked list box on load, and copies the
 * selection and check state onto the editor panel and each effect's Enabled flag. BindLogOutput
 * ties a log controller to a rich text box and starts a 500 ms timer that polls the controller on
 * every tick. BindLogOutput must run before the form closes, because the close handler disposes
 * the controller it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using App.Ribbon;
using RibbonStyling;
using RibbonOptions;
using GalroNix.WeVoiceChanger.Core;
namespace VoiceChanger.Ui.Main
{
	[Export(typeof(Form))]
	public partial class MainForm
	{
		private LogController m_effectsSystemMonitor;
		/// <summary>
		/// Starts as an empty list, so OnLoad adds nothing when no imports were supplied.
		/// </summary>
		private ICollection<Effect> m_effects = new List<Effect>();

		/// <summary>
		/// 효과(<see cref="Effect"/>) 개체의 열거형 개체를 가져오거나 설정합니다.
		/// </summary>
		[ImportMany]
		public ICollection<Effect> Effects
		{
			get
			{
				return m_effects;
			}
			set
			{
				m_effects = value;
			}
		}

		/// <summary>
		/// 초기화합니다.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, which sets ViewControlType to null.
			this.viewControlContainer.ViewControlType = typeof(EffectEditorView);
			RibbonThemeManager.RegisterThemeHandler();
			ServiceLocator.NullReferenceCheckedSatisfyImportsOnce(new RibbonNaviStyler(this.overlayPanel1, this.navisuiteSplitter1));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Runs in OnLoad rather than the constructor, so it sees a collection assigned after
			// construction.
			foreach (Effect effect in m_effects)
				EffectsListBox.Items.Add(effect);
		}

		public void BindLogOutput(RichTextBox richTextBox)
		{
			var effectInfoCollectorEvents = new RichTextLogSink(richTextBox);

			m_effectsSystemMonitor = new LogController(effectInfoCollectorEvents);

			selectedItemIndexChangeTimer.Interval = 500;
			selectedItemIndexChangeTimer.Start();
		}

		private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_effectsSystemMonitor.Dispose();
		}

		private void selectedItemIndexChangeTimer_Tick(object sender, EventArgs e)
		{
			m_effectsSystemMonitor.TryGetEffectInformation();
		}

		private void EffectsListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			var selectedEffect = (Effect)EffectsListBox.SelectedItem;

			if (selectedEffect != null)
			{
				effectEditorPanel.Initialize(selectedEffect);
			}
			else
			{
				effectEditorPanel.Clear();
			}
		}

		private void EffectsListBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			var effect = (Effect)EffectsListBox.Items[e.Index];

			// ItemCheck fires before the check state changes, so NewValue, not the current state,
			// decides Enabled.
			effect.Enabled = e.NewValue == CheckState.Checked;
		}

		public VoiceChangerViewModel ViewModel
		{
			get
			{
				return base.ViewModel as VoiceChangerViewModel;
			}
			set
			{
				base.ViewModel = value;
			}
		}
	}
}
