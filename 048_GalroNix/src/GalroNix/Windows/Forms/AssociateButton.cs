using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Forms
{
  /// <summary>
  /// A button that sets the text of an associated control
  /// when the defined event occours.
  /// </summary>
  public class AssociateButton : Button
  {
    [DefaultValue(null)]
    public Control AssociateControl
    {
      get;
      set;
    }

    [DefaultValue("")]
    public string AssociateProperty
    {
      get;
      set;
    }

    /// <summary>
    /// With no AssociateProperty the value goes into Text; otherwise it is written to the named
    /// property by reflection. Nothing happens when no control is associated.
    /// </summary>
    protected void SetAssociateProperty(string value)
    {
      if (AssociateControl != null)
      {
        if (string.IsNullOrEmpty(AssociateProperty))
          AssociateControl.Text = value;
        else
          ReflectionUtility.WriteValue(AssociateControl, AssociateProperty, value);
      }
    }
  }
}
