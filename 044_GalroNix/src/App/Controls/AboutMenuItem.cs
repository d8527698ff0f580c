using System;
using GalroNix.AppFramework;
using GalroNix.Windows.Forms.Ribbons;

/// <summary>
/// The About button of the ribbon's tab-strip toolbar (also Ctrl+F1): the app context's About box.
/// </summary>
public class AboutMenuItem : RibbonButton
{
    public AboutMenuItem()
    {
        MinSizeMode = RibbonElementSizeMode.Compact;
        MaxSizeMode = RibbonElementSizeMode.Compact;
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        AppContextBase.Current.About();
    }
}
