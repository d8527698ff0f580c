/*
 * Builds the designer layout, exposes the view model typed as VoiceChangerViewModel, and passes
 * the info text box to BindLogOutput once a view model is set.
 */
using System.Windows.Forms;

public partial class EffectEditorView : ViewModelControlBase
{
	public EffectEditorView()
	{
		InitializeComponent();
	}

	new public VoiceChangerViewModel ViewModel 
	{
		get
		{
			// Yields null when the base view model is another type.
			return base.ViewModel as VoiceChangerViewModel;
		}
		set
		{
			base.ViewModel = value;
		}
	}

	protected override void OnSetViewModel()
	{
		base.OnSetViewModel();
		this.ViewModel.fj().BindLogOutput(this.infoTextBox);
	}
}
