/*
 * A button that, when clicked, opens a file dialog owned by its form and writes the chosen path
 * into the associated control through SetAssociateProperty. The dialog's filter is FilterString if
 * that is set, otherwise it is built from the Filters collection.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
  public class FileBrowseButton : AssociateButton
  {
    private string m_Title = "";

    public FileBrowseButton()
    {
      Text = "Browse";
    }

    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);

      // With no associated control there is nowhere to put the path, so no dialog is shown.
      if (AssociateControl == null)
        return;

      Form parent = FindForm();
      string file = SystemDialogService.OpenFile(parent, GetFilterString(), Title);

      if (!string.IsNullOrEmpty(file))
      {
        SetAssociateProperty(file);
      }
    }

    /// <summary>
    /// FilterString takes precedence over Filters. If both are empty, the dialog gets an empty
    /// filter string.
    /// </summary>
    private string GetFilterString()
    {
      string filter = FilterString;
      if (!string.IsNullOrEmpty(filter))
        return filter;

      if (Filters != null && Filters.Count > 0)
      {
        return Filters.CreateOpenFilter(true, null);
      }

      return "";
    }

    private string m_FilterString = "";

    public FileDialogFilterCollection Filters = new FileDialogFilterCollection();

    [DefaultValue("")]
    [Localizable(true)]
    public string Title
    {
      get { return m_Title; }
      set
      {
        if (m_Title == value)
          return;

        m_Title = value;
      }
    }

    [DefaultValue("")]
    [Localizable(true)]
    public string FilterString
    {
      get { return m_FilterString; }
      set
      {
        if (m_FilterString == value)
          return;

        m_FilterString = value;
      }
    }
  }
}
