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
    /// <summary>
    /// Where a button that keeps the window on top goes: other than No, into the tab strip of the
    /// first ribbon on the window, once it loads.
    /// </summary>
    [System.ComponentModel.DefaultValue(GalroNix.Windows.Forms.Ribbons.RibbonTopMostButtonAppendStyle.No)]
    public GalroNix.Windows.Forms.Ribbons.RibbonTopMostButtonAppendStyle ExposedToTopMostButton { get; set; }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        var ribbon = FindRibbon(this);
        if (ExposedToTopMostButton != GalroNix.Windows.Forms.Ribbons.RibbonTopMostButtonAppendStyle.No && ribbon != null)
            ribbon.TabStripAccessToolbar.Items.Insert(0, new GalroNix.Windows.Forms.Ribbons.RibbonTopMostButton());
    }

    static GalroNix.Windows.Forms.Ribbons.Ribbon FindRibbon(System.Windows.Forms.Control control)
    {
        foreach (System.Windows.Forms.Control child in control.Controls)
        {
            var ribbon = child as GalroNix.Windows.Forms.Ribbons.Ribbon ?? FindRibbon(child);
            if (ribbon != null)
                return ribbon;
        }
        return null;
    }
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
