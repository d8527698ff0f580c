using System;
using System.Windows.Forms;

/// <summary>
/// A button with a drop-down part: with ShowSplit, a click opens its ContextMenuStrip below it. Each
/// state (normal, hovered, pressed, focused, disabled) shows its own image from the ImageList.
/// </summary>
public class SplitButton : Button
{
    private bool showSplit;
    private string normalImageKey;
    private string hoverImageKey;
    private string clickedImageKey;
    private string focusedImageKey;
    private string disabledImageKey;

    public void SetShowSplit(bool value) { showSplit = value; }
    public void SetNormalImageKey(string key) { normalImageKey = key; ShowImage(); }
    public void SetHoverImageKey(string key) { hoverImageKey = key; }
    public void SetClickedImageKey(string key) { clickedImageKey = key; }
    public void SetFocusedImageKey(string key) { focusedImageKey = key; }
    public void SetDisabledImageKey(string key) { disabledImageKey = key; ShowImage(); }

    private void ShowImage(string key = null)
    {
        if (!Enabled)
        {
            key = disabledImageKey;
        }
        key = key ?? (Focused ? focusedImageKey : null) ?? normalImageKey;
        if (!string.IsNullOrEmpty(key) && ImageList != null && ImageList.Images.ContainsKey(key))
        {
            ImageKey = key;
        }
    }

    protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); ShowImage(hoverImageKey); }
    protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); ShowImage(); }
    protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); ShowImage(clickedImageKey); }
    protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); ShowImage(); }
    protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); ShowImage(); }
    protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ShowImage(); }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        if (showSplit && ContextMenuStrip != null)
        {
            ContextMenuStrip.Show(this, 0, Height);
        }
    }
}
