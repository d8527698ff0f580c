/*
 * Radio button that either shows an existing album (cover image, name, photo count) or, while no
 * album is assigned, lets the user type a new album name and pick its privacy from a dropdown.
 * Assigning Album switches the display to the existing-album layout and starts an async cover
 * load, whose completion resizes the control and re-centers the text. Clicks, double-clicks and
 * mouse-enter on the child controls are forwarded to the button itself, so clicking anywhere on it
 * checks it. The chosenAlbum field decides which mode the getter, click and checked handlers
 * follow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalroNix.WeLive.Facebook;
using GalroNix.WeLive.Facebook.Properties;

namespace AlbumControls
{
  /// <summary>
  /// A control that presents a radio button for choosing a particular album,
  /// and allows the user to create a new album.
  /// </summary>
  public class AlbumRadioButton : RadioButton
  {
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="AlbumRadioButton"/> class.
    /// </summary>
    public AlbumRadioButton()
    {
      // Child controls must exist before the styles and the combo box setup below touch them.
      InitializeComponent();

      // Lets the control itself raise Click and DoubleClick, which the child-control handlers
      // forward into.
      this.SetStyle(ControlStyles.StandardClick, true);
      this.SetStyle(ControlStyles.StandardDoubleClick, true);

      albumVisibilityComboBox.SelectedIndex = 0;
      // Subscribed after the initial SelectedIndex is set, so that first selection does not check
      // the button; later privacy changes go through the click handler and select this button.
      albumVisibilityComboBox.SelectedIndexChanged += new EventHandler(AlbumImageRadioButton_Click);
    }
    #endregion

    #region Public Members
    /// <summary>
    /// Gets or sets the album that's represented by a radio button.
    /// </summary>
    /// <returns>
    /// If the album is set to a valid album, this value is returned; otherwise a value
    /// is returned based on the values of the extra controls on the radio button.
    /// </returns>
    public Album Album
    {
      get
      {
        // An assigned album always wins over whatever is typed in the new-album fields.
        if (chosenAlbum != null)
        {
          return chosenAlbum;
        }

        // No album assigned: a new Album is built on every get from the current name label and
        // dropdown privacy, so callers receive a fresh instance each time.
        return new Album(albumName.Text, string.Empty, string.Empty,
          GetVisibility());
      }
      set
      {
        // Refreshes only on a reference change; assigning null clears the field but leaves the
        // last album's text and cover on screen, since the refresh ignores null.
        if (chosenAlbum != value)
        {
          chosenAlbum = value;
          OnChosenAlbumChanged(new EventArgs());
        }
      }
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Updates the control to show the chosen album.
    /// </summary>
    /// <param name="e">The event args</param>
    private void OnChosenAlbumChanged(EventArgs e)
    {
      if (chosenAlbum != null)
      {
        chosenAlbumTextTip.Active = true;
        chosenAlbumTextTip.SetToolTip(albumName, chosenAlbum.Name);
        albumName.Text = chosenAlbum.Name;
        albumName.Show();

        // A size of exactly 1 uses the singular suffix; every other size, including 0, uses the
        // plural one.
        albumInfo.Text = chosenAlbum.Size == 1 ? chosenAlbum.Size + GalroNix.WeLive.Facebook.Properties.Resources.PhotosCount :
          chosenAlbum.Size + GalroNix.WeLive.Facebook.Properties.Resources.PhotosCountPlural;

        // The cover loads asynchronously; AlbumImage_LoadCompleted later resizes the control to
        // fit the loaded image.
        if ((chosenAlbum.CoverPhoto != null) && (!string.IsNullOrEmpty(chosenAlbum.CoverPhoto.PictureUrl)))
        {
          albumCover.LoadAsync(chosenAlbum.CoverPhoto.PictureUrl);
        }

        // The privacy controls only apply to creating a new album, so they are hidden once an
        // existing one is shown.
        albumVisibilityPanel.Visible = false;
        privacyIcon.Visible = false;
        albumVisibilityLabel.Visible = false;
        albumVisibilityComboBox.Visible = false;

        CenterText();
      }
    }

    /// <summary>
    /// Centers the text of the textbox and corresponding groupbox.
    /// </summary>
    private void CenterText()
    {
      // A name shorter than the label fits on one 15-pixel line; otherwise the label is given 32
      // pixels for two lines.
      if (albumName.PreferredWidth < albumName.Width)
      {
        albumName.Height = 15;
      }
      else
      {
        albumName.Height = 32;
      }

      // With the 86-pixel default cover, a 15-pixel name gives Top = 10 + 43 - 15 = 38 and a
      // 32-pixel name gives 21; Math.Max keeps the name at least 10 pixels from the top when the
      // cover is short.
      albumName.Top = Math.Max(10, 10 + (this.albumCover.Height / 2) - (this.albumName.Height));
      albumInfo.Top = albumName.Bottom;
    }

    /// <summary>
    /// Event method for the OnClick event for the <see cref="AlbumRadioButton"/> class and its sub-controls.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void AlbumImageRadioButton_Click(object sender, EventArgs e)
    {
      // Raising Click runs the OnClick override, which checks the radio button and may open the
      // name textbox; Select then moves focus to this button.
      this.OnClick(e);
      this.Select();
    }

    /// <summary>
    /// Event method for the DoubleClick event for the <see cref="AlbumRadioButton"/> class and its sub-controls.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    void AlbumImageRadioButton_DoubleClick(object sender, EventArgs e)
    {
      this.OnDoubleClick(e);
    }

    /// <summary>
    /// Event method for the OnMouseEnter event for the <see cref="AlbumRadioButton"/> class and its sub-controls.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void AlbumImageRadioButton_MouseEnter(object sender, EventArgs e)
    {
      this.OnMouseEnter(e);
    }

    /// <summary>
    /// Event method for the CheckedChanged event.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void AlbumImageRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Only in new-album mode does checking the button hand the name over to the editable textbox
      // and enable the privacy dropdown.
      if (this.Checked && this.chosenAlbum == null)
      {
        this.albumName.Hide();
        this.albumVisibility.Enabled = true;
        this.albumVisibilityComboBox.Enabled = true;
      }
      else
      {
        if (this.albumVisibility.Visible)
        {
          this.albumVisibility.Enabled = false;
          this.albumVisibilityComboBox.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Event method for the TextChanged event.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void AlbumName_TextChanged(object sender, EventArgs e)
    {
      // Copies the typed text into the name label, which is the value the Album getter reads when
      // no album is chosen.
      this.albumName.Text = this.albumVisibility.Text;
    }

    /// <summary>
    /// Event method for the AlbumImage_LoadCompleted event.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event args.</param>
    private void AlbumImage_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
      // A cancelled or failed load leaves the default cover size and layout unchanged.
      if ((!e.Cancelled) && (e.Error == null))
      {
        this.albumCover.Top = 10;
        this.albumCover.Height = this.albumCover.Image.Height;

        // The control grows to fit whichever ends lower, the text block or the cover, plus a
        // 10-pixel margin; the divider then moves to the new bottom edge.
        this.Height = Math.Max(albumInfo.Bottom + 10, this.albumCover.Bottom + 10);

        this.CenterText();

        divider.Top = this.Height - divider.Height;
      }
    }

    /// <summary>
    /// Method for getting the album visibility string from the permissions dropdown.
    /// </summary>
    /// <returns>Returns a string corresponding to the selected dropdown item.</returns>
    private string GetVisibility()
    {
      // Dropdown display strings come from Properties.Resources and are mapped to the values from
      // the Facebook Resources class.
      string privacy = this.albumVisibilityComboBox.SelectedItem as string;
      // The default applies both when nothing is selected and when the selected text matches none
      // of the branches below.
      string visibility = GalroNix.WeLive.Facebook.Resources.PrivacyEveryone;

      if (privacy != null)
      {
        if (privacy == GalroNix.WeLive.Facebook.Properties.Resources.PrivacyFriendsOfFriends)
        {
          visibility = GalroNix.WeLive.Facebook.Resources.PrivacyFriendsOfFriends;
        }
        else if (privacy == GalroNix.WeLive.Facebook.Properties.Resources.PrivacyAllMyFriends)
        {
          visibility = GalroNix.WeLive.Facebook.Resources.PrivacyFriends;
        }
        else if (privacy == GalroNix.WeLive.Facebook.Properties.Resources.PrivacyOnlyMe)
        {
          visibility = GalroNix.WeLive.Facebook.Resources.PrivacyOnlyMe;
        }
      }
      return visibility;
    }

    /// <summary>
    /// Raises the Click event.
    /// </summary>
    /// <param name="e">The event args.</param>
    protected override void OnClick(EventArgs e)
    {
      // Calling the base first lets RadioButton check itself before the textbox is shown.
      base.OnClick(e);       // RadioButton.OnClick(EventArgs e)

      this.albumNameTextbox_Show();
    }

    /// <summary>
    /// Method for showing the Album Name textbox.
    /// </summary>
    private void albumNameTextbox_Show()
    {
      // Skipped while the dropdown has focus, so picking a privacy level does not pull focus into
      // the name textbox.
      if ((chosenAlbum == null) && (!albumVisibilityComboBox.Focused))
      {
        this.albumVisibility.Show();
        this.albumVisibility.Focus();
        // Selecting all the text means typing replaces the default new-album title instead of
        // adding to it.
        this.albumVisibility.Select(0, this.albumVisibility.Text.Length);
      }
    }
    #endregion

    #region Private Members
    /// <summary>
    /// Indicates the album chosen by the control.
    /// </summary>
    private Album chosenAlbum = null;      // non-NULL when a particular album is chosen

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Designer Controls
    private PictureBox albumCover;
    private Label albumInfo;
    private Label albumName;
    private TextBox albumVisibility;
    private ToolTip chosenAlbumTextTip;
    private Label albumVisibilityLabel;
    private ComboBox albumVisibilityComboBox;
    private PictureBox privacyIcon;
    private Panel albumVisibilityPanel;
    private Label divider;
    private const int PanelIndent = 10;
    #endregion // Designer Controls

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">If set to true, means the method was called manually.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds only the tooltip; the child controls are disposed through the Controls
      // collection by the base call.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the child controls and wires their events to the forwarding handlers
    /// above; the constructor must call it before using any child control.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbumRadioButton));
      this.albumCover = new System.Windows.Forms.PictureBox();
      this.albumName = new System.Windows.Forms.Label();
      this.albumInfo = new System.Windows.Forms.Label();
      this.albumVisibility = new System.Windows.Forms.TextBox();
      this.chosenAlbumTextTip = new System.Windows.Forms.ToolTip(this.components);
      this.albumVisibilityLabel = new System.Windows.Forms.Label();
      this.albumVisibilityComboBox = new System.Windows.Forms.ComboBox();
      this.privacyIcon = new System.Windows.Forms.PictureBox();
      this.albumVisibilityPanel = new System.Windows.Forms.Panel();
      this.divider = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.albumCover)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.privacyIcon)).BeginInit();
      this.albumVisibilityPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // albumCover
      // 
      this.albumCover.BackColor = System.Drawing.Color.White;
      this.albumCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.albumCover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.albumCover.ErrorImage = null;
      this.albumCover.Image = global::GalroNix.WeLive.Facebook.Properties.Resources.Default_Album;
      this.albumCover.InitialImage = null;
      this.albumCover.Location = new System.Drawing.Point(30, 10);
      this.albumCover.Name = "albumCover";
      this.albumCover.Size = new System.Drawing.Size(75, 86);
      this.albumCover.TabIndex = 0;
      this.albumCover.TabStop = false;
      this.albumCover.DoubleClick += new System.EventHandler(this.AlbumImageRadioButton_DoubleClick);
      this.albumCover.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.AlbumImage_LoadCompleted);
      this.albumCover.Click += new System.EventHandler(this.AlbumImageRadioButton_Click);
      this.albumCover.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // albumName
      // 
      this.albumName.AutoEllipsis = true;
      this.albumName.BackColor = System.Drawing.Color.Transparent;
      this.albumName.Location = new System.Drawing.Point(115, 17);
      this.albumName.Name = "albumName";
      this.albumName.Size = new System.Drawing.Size(245, 18);
      this.albumName.TabIndex = 0;
      this.albumName.Text = global::GalroNix.WeLive.Facebook.Properties.Resources.NewAlbumTitle;
      this.albumName.DoubleClick += new System.EventHandler(this.AlbumImageRadioButton_DoubleClick);
      this.albumName.Click += new System.EventHandler(this.AlbumImageRadioButton_Click);
      this.albumName.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // albumInfo
      // 
      this.albumInfo.AutoSize = true;
      this.albumInfo.BackColor = System.Drawing.Color.Transparent;
      this.albumInfo.Font = new System.Drawing.Font(GalroNix.WeLive.WeLiveConfig.FontFamily, 8.5F);
      this.albumInfo.ForeColor = System.Drawing.SystemColors.GrayText;
      this.albumInfo.Location = new System.Drawing.Point(115, 35);
      this.albumInfo.Margin = new System.Windows.Forms.Padding(0);
      this.albumInfo.Name = "albumInfo";
      this.albumInfo.Size = new System.Drawing.Size(107, 14);
      this.albumInfo.TabIndex = 0;
      this.albumInfo.Text = "";
      this.albumInfo.DoubleClick += new System.EventHandler(this.AlbumImageRadioButton_DoubleClick);
      this.albumInfo.Click += new System.EventHandler(this.AlbumImageRadioButton_Click);
      this.albumInfo.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // albumVisibility
      // 
      this.albumVisibility.Location = new System.Drawing.Point(115, 10);
      this.albumVisibility.Name = "albumVisibility";
      this.albumVisibility.Size = new System.Drawing.Size(245, 23);
      this.albumVisibility.TabIndex = 0;
      this.albumVisibility.Text = global::GalroNix.WeLive.Facebook.Properties.Resources.NewAlbumTitle;
      this.albumVisibility.Visible = false;
      this.albumVisibility.TextChanged += new System.EventHandler(this.AlbumName_TextChanged);
      this.albumVisibility.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // chosenAlbumTextTip
      // 
      this.chosenAlbumTextTip.Active = false;
      // 
      // albumVisibilityLabel
      // 
      this.albumVisibilityLabel.AutoEllipsis = true;
      this.albumVisibilityLabel.BackColor = System.Drawing.Color.Transparent;
      this.albumVisibilityLabel.Location = new System.Drawing.Point(24, 9);
      this.albumVisibilityLabel.Margin = new System.Windows.Forms.Padding(0);
      this.albumVisibilityLabel.Name = "albumVisibilityLabel";
      this.albumVisibilityLabel.Size = new System.Drawing.Size(112, 18);
      this.albumVisibilityLabel.TabIndex = 0;
      this.albumVisibilityLabel.Text = global::GalroNix.WeLive.Facebook.Properties.Resources.VisibleTo;
      this.albumVisibilityLabel.DoubleClick += new System.EventHandler(this.AlbumImageRadioButton_DoubleClick);
      this.albumVisibilityLabel.Click += new System.EventHandler(this.AlbumImageRadioButton_Click);
      this.albumVisibilityLabel.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // albumVisibilityComboBox
      // 
      this.albumVisibilityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.albumVisibilityComboBox.FormattingEnabled = true;
      this.albumVisibilityComboBox.Items.AddRange(new object[] {
            global::GalroNix.WeLive.Facebook.Properties.Resources.PrivacyEveryone,
            global::GalroNix.WeLive.Facebook.Properties.Resources.PrivacyFriendsOfFriends,
            global::GalroNix.WeLive.Facebook.Properties.Resources.PrivacyAllMyFriends,
            global::GalroNix.WeLive.Facebook.Properties.Resources.PrivacyOnlyMe});
      this.albumVisibilityComboBox.Location = new System.Drawing.Point(137, 5);
      this.albumVisibilityComboBox.Name = "albumVisibilityComboBox";
      this.albumVisibilityComboBox.Size = new System.Drawing.Size(131, 21);
      this.albumVisibilityComboBox.TabIndex = 0;
      this.albumVisibilityComboBox.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // privacyIcon
      // 
      this.privacyIcon.ErrorImage = null;
      this.privacyIcon.Image = global::GalroNix.WeLive.Facebook.Properties.Resources.AlbumVisibility;
      this.privacyIcon.InitialImage = null;
      this.privacyIcon.Location = new System.Drawing.Point(10, 12);
      this.privacyIcon.Name = "privacyIcon";
      this.privacyIcon.Size = new System.Drawing.Size(9, 11);
      this.privacyIcon.TabIndex = 0;
      this.privacyIcon.TabStop = false;
      this.privacyIcon.DoubleClick += new System.EventHandler(this.AlbumImageRadioButton_DoubleClick);
      this.privacyIcon.Click += new System.EventHandler(this.AlbumImageRadioButton_Click);
      this.privacyIcon.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // albumVisibilityPanel
      // 
      this.albumVisibilityPanel.BackColor = Color.FromArgb(216, 223, 234);
      this.albumVisibilityPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.albumVisibilityPanel.Controls.Add(this.albumVisibilityLabel);
      this.albumVisibilityPanel.Controls.Add(this.privacyIcon);
      this.albumVisibilityPanel.Controls.Add(this.albumVisibilityComboBox);
      this.albumVisibilityPanel.Location = new System.Drawing.Point(115, 60);
      this.albumVisibilityPanel.Name = "albumVisibilityPanel";
      this.albumVisibilityPanel.Size = new System.Drawing.Size(275, 36);
      this.albumVisibilityPanel.TabIndex = 0;
      this.albumVisibilityPanel.DoubleClick += new System.EventHandler(this.AlbumImageRadioButton_DoubleClick);
      this.albumVisibilityPanel.Click += new System.EventHandler(this.AlbumImageRadioButton_Click);
      this.albumVisibilityPanel.MouseEnter += new System.EventHandler(this.AlbumImageRadioButton_MouseEnter);
      // 
      // divider
      // 
      this.divider.BackColor = Color.FromArgb(216, 223, 234);
      this.divider.Font = new System.Drawing.Font(GalroNix.WeLive.WeLiveConfig.FontFamily,9.75F);
      this.divider.Location = new System.Drawing.Point(0, 109);
      this.divider.Name = "divider";
      this.divider.Size = new System.Drawing.Size(390, 1);
      this.divider.TabIndex = 0;
      this.divider.Text = global::GalroNix.WeLive.Facebook.Properties.Resources._____________________________________________________________________________;
      // 
      // AlbumRadioButton
      // 
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.albumCover);
      this.Controls.Add(this.albumName);
      this.Controls.Add(this.albumInfo);
      this.Controls.Add(this.albumVisibility);
      this.Controls.Add(this.albumVisibilityPanel);
      this.Controls.Add(this.divider);
      this.Font = new System.Drawing.Font(GalroNix.WeLive.WeLiveConfig.FontFamily,9.75F);
      this.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.Padding = new System.Windows.Forms.Padding(AlbumRadioButton.PanelIndent);
      this.Size = new System.Drawing.Size(390, 110);
      this.UseVisualStyleBackColor = false;
      this.CheckedChanged += new System.EventHandler(this.AlbumImageRadioButton_CheckedChanged);
      ((System.ComponentModel.ISupportInitialize)(this.albumCover)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.privacyIcon)).EndInit();
      this.albumVisibilityPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion // Windows Form Designer generated code
    #endregion // Private Members
  }
}
