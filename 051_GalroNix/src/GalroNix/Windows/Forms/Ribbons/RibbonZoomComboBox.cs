/*
 * Shows and edits the integer value of an attached IIntValueControl as zoom text. Text typed into
 * the box is parsed by ZoomValueConverter on every change and on Enter, and a non-negative result
 * is written to the value control. The control's ValueChanged event then rewrites the text box in
 * formatted form. Drop-down items are built once, on the first showing outside design mode, from
 * ZoomCandidates or from candidates generated for the value control.
 */
using System.ComponentModel;
using GalroNix.Windows.Forms.Ribbons.Properties;
using System;

namespace GalroNix.Windows.Forms.Ribbons
{
  public class RibbonZoomComboBox : RibbonComboBox
  {
    private int[] m_ZoomCandidates;
    private bool zoomInit;
    private IIntValueControl m_ValueControl;
    private bool m_AutoUpdateText = true;

    public RibbonZoomComboBox()
    {
      TextBoxTextChanged += ribbonComboBoxZoom_TextBoxTextChanged;
      TextEnterPressed += ribbonComboBoxZoom_TextEnterPressed;
    }

    /// <summary>
    /// Enter is always cancelled. The text colour signals the outcome: black if the value was
    /// applied, red plus a beep if it was rejected.
    /// </summary>
    private void ribbonComboBoxZoom_TextEnterPressed(object sender, CancelEventArgs e)
    {
      if (ApplyZoom(TextBox.Text))
      {
        if (TextBox != null)
          TextBox.ForeColor = System.Drawing.Color.Black;
      }
      else
      {
        System.Media.SystemSounds.Beep.Play();
        if (TextBox != null)
          TextBox.ForeColor = System.Drawing.Color.Red;
      }
      e.Cancel = true;
    }

    private void ribbonComboBoxZoom_TextBoxTextChanged(object sender, EventArgs e)
    {
      ApplyZoom(TextBoxText);
    }

    private bool ApplyZoom(string zoomText)
    {
      bool applied = true;
      // A negative result counts as unparsable text, so the value control is left unchanged.
      int zoom = ZoomValueConverter.ConvertTextToZoom(zoomText);
      if (zoom >= 0)
      {
        SetValue(zoom);
        applied = true;
      }
      else
      {
        applied = false;
      }
      // This runs even when parsing fails, so with AutoUpdateText on, the box is rewritten to the
      // control's current value.
      UpdateText();
      return applied;
    }

    [DefaultValue(null)]
    public int[] ZoomCandidates
    {
      get { return m_ZoomCandidates; }
      set
      {
        if (m_ZoomCandidates == value)
          return;
        m_ZoomCandidates = value;
      }
    }

    protected override void OnDropDownShowing(EventArgs e)
    {
      base.OnDropDownShowing(e);
      if (!DesignMode)
        InitZoom();
    }

    /// <summary>
    /// The zoomInit flag keeps items from being added twice, even when no candidates exist.
    /// Selection is kept from copying item text, because the text is refreshed through ValueChanged
    /// instead.
    /// </summary>
    private void InitZoom()
    {
      if (zoomInit)
        return;
      zoomInit = true;
      AutoUpdateTextBoxTextOnSelect = false;
      int[] candidates = ZoomCandidates;
      if (candidates == null)
      {
        candidates = GenerateZoomCandidates();
        if (candidates == null)
          return;
      }
      RibbonButton item;
      foreach (int zoom in candidates)
      {
        item = new RibbonButton();
        item.Text = ZoomValueConverter.FormatZoomValue(zoom);
        // The raw integer is stored in Tag, and item_Click unboxes it.
        item.Tag = zoom;
        DropDownItems.Add(item);
        item.Click += item_Click;
      }
    }

    private int[] GenerateZoomCandidates()
    {
      return ZoomValueConverter.GenerateZoomCandidates(ValueControl);
    }

    private void item_Click(object sender, EventArgs e)
    {
      RibbonItem item = sender as RibbonItem;
      SetValue((int)item.Tag);
    }

    /// <summary>
    /// When no value control is attached, the value is silently dropped.
    /// </summary>
    private void SetValue(int value)
    {
      if (ValueControl != null)
        ValueControl.Value = value;
    }

    [DefaultValue(null)]
    public IIntValueControl ValueControl
    {
      get { return m_ValueControl; }
      set
      {
        if (m_ValueControl == value)
          return;
        // The old control is unsubscribed first, so only the current control drives the text. A
        // new control syncs the text immediately.
        if (m_ValueControl != null)
          m_ValueControl.ValueChanged -= ValueControl_ValueChanged;
        m_ValueControl = value;
        if (ValueControl != null)
        {
          ValueControl.ValueChanged += ValueControl_ValueChanged;
          UpdateText();
        }
      }
    }

    private void ValueControl_ValueChanged(object sender, EventArgs e)
    {
      UpdateText();
    }

    private void UpdateText()
    {
      if (AutoUpdateText && ValueControl != null)
        TextBoxText = ZoomValueConverter.FormatZoomValue(ValueControl.Value);
    }

    [DefaultValue(true)]
    public bool AutoUpdateText
    {
      get { return m_AutoUpdateText; }
      set
      {
        if (m_AutoUpdateText == value)
          return;
        m_AutoUpdateText = value;
      }
    }
  }
}
