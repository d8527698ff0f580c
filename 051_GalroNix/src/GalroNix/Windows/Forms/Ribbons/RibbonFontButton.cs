namespace GalroNix.Windows.Forms.Ribbons {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary> Font button represent. </summary>
  public class RibbonFontButton : RibbonButton {

    //===============================================================//

    /// <summary> Font value getter. </summary>
    public Func<Font> FontGetter;

    /// <summary> Font value setter. </summary>
    public Action<Font> FontSetter;

    //===============================================================//

    /// <summary> Font button represent. </summary>
    public RibbonFontButton() : base() {
    }

    /// <summary> Description of the tooltip. </summary>
    public override String GetToolTipDescription() {
      // Falls back to a fixed description when the base gives null or empty text.
      var value = base.GetToolTipDescription();
      if (String.IsNullOrEmpty(value)) {
        return "Change the text font.";
      }
      return value;
    }

    /// <summary> Get default small image. </summary>
    protected override Image GetDefaultSmallImage() {
      return Properties.Resources.Font_16;
    }

    /// <summary> Get default image. </summary>
    protected override Image GetDefaultImage() {
      return Properties.Resources.Font32;
    }

    /// <summary> Called when left click on element. </summary>
    protected override void OnClick(EventArgs e) {
      base.OnClick(e);
      // The dialog is disposed on exit, and a cancelled dialog leaves FontValue untouched.
      using (var dialog = new FontDialog()) {
        dialog.Font = this.FontValue;
        if (dialog.ShowDialog() == DialogResult.OK) {
          this.FontValue = dialog.Font;
        }
      }
    }

    /// <summary> Value for font. </summary>
    [DefaultValue(null)]
    [Bindable(true)]
    public Font FontValue {
      get {
        if (FontGetter != null) {
          return FontGetter();
        }
        return m_FontValue;
      }
      set {
        // FontSetter runs on every assignment, even when the value matches the stored one.
        if (FontSetter != null) {
          FontSetter(value);
        }
        // Compares with the stored field, not with FontGetter's result, so the event depends only
        // on values assigned here.
        if (m_FontValue == value) {
          return;
        }
        this.m_FontValue = value;
        this.RaiseFontValueChanged();
      }
    }
    Font m_FontValue;

    /// <summary> Fires when value for font changes. </summary>
    public event EventHandler FontValueChanged;

    private void RaiseFontValueChanged() {
      if (this.FontValueChanged != null) {
        this.FontValueChanged(this, EventArgs.Empty);
      }
    }

  }

}
