// The view bases the products derive from by plain name, without a namespace of their own: each is the
// ViewModelBase specialisation of the framework's view-model form or control.

/// <summary>
/// A form over a ViewModelBase view model.
/// </summary>
public class ViewModelForm : GalroNix.Windows.Forms.Views.ViewModelFormCommon
{
}

/// <summary>
/// A form over a ViewModelBase view model (the name VoiceChanger uses).
/// </summary>
public class ViewModelBaseForm : GalroNix.Windows.Forms.Views.ViewModelFormCommon
{
}

/// <summary>
/// A settings window over a ViewModelBase view model.
/// </summary>
public class SettingsFormBase : GalroNix.Windows.Forms.Views.ViewModelFormCommon
{
}

/// <summary>
/// A dialog over a ViewModelBase view model.
/// </summary>
public class ComponentForm : GalroNix.Windows.Forms.Views.ViewModelFormCommon
{
}

/// <summary>
/// A main window over a ViewModelBase view model.
/// </summary>
public class BaseForm : GalroNix.Windows.Forms.Views.ViewModelFormCommon
{
}

/// <summary>
/// A user control over a ViewModelBase view model.
/// </summary>
public class ViewModelControlBase : GalroNix.Windows.Forms.Views.ViewModelControlCommon
{
}
