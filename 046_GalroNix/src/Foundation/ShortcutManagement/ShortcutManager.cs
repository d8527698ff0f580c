/*
 * Builds a vertical column of flat buttons on a parent control, one for each ShortcutInfo in the
 * Shortcuts list, and swaps images as the mouse enters and leaves them. Each button keeps its
 * ShortcutInfo in Tag. The mouse handlers read it back to choose the button background and the
 * image shown in the shared action picture box. Shortcuts must be filled before LoadShortcuts
 * runs, because it lays out only what the list holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Foundation.ShortcutManagement
{
    public class ShortcutManager
    {
        #region Class Data
        /// <summary>
        /// Drives LoadShortcuts; the list order is the top-to-bottom order of the buttons.
        /// </summary>
        protected List<ShortcutInfo> Shortcuts = new List<ShortcutInfo>();
        protected PictureBox actionPictureBox;
        protected Control parentControl;
        /// <summary>
        /// Shown in the action picture box whenever no button is hovered, and used as the action
        /// image by the two-argument CreateShortcutInfo.
        /// </summary>
        protected Image DefaultActionPictureBoxImage;
        protected Image defaultShortcutHighlightImage;
        #endregion // Class Data

        public ShortcutManager(Control parentControl, PictureBox actionPictureBox, Image defaultActionPictureBoxImage, Image defaultShortcutHighlightImage)
        {
            this.parentControl = parentControl;
            this.actionPictureBox = actionPictureBox;
            this.DefaultActionPictureBoxImage = defaultActionPictureBoxImage;
            this.defaultShortcutHighlightImage = defaultShortcutHighlightImage;
        }


        #region Event Handlers
        /// <summary>
        /// Wired to each button by CreateShortcutControl; a sender that is not a Button arrives as
        /// null and is ignored by the unhighlight method.
        /// </summary>
        private void shortcutButton_MouseLeave(object sender, EventArgs e)
        {
            UnhighlightShortcutButton(sender as Button);
        }

        private void shortcutButton_MouseEnter(object sender, EventArgs e)
        {
            HighlightShortcutButton(sender as Button);
        }
        #endregion // Event Handlers

        #region Methods

        /// <summary>
        /// Restores the button's background from its ShortcutInfo and resets the action picture
        /// box; it does nothing when the button is null or its Tag holds no ShortcutInfo.
        /// </summary>
        protected void UnhighlightShortcutButton(Button shortcutButton)
        {
            if (shortcutButton == null)
            {
                return;
            }

            ShortcutInfo info = GetShortcutInfoFromButton(shortcutButton);
            if (info == null) return;

            shortcutButton.BackgroundImage = info.BackgroundImage;
            actionPictureBox.Image = DefaultActionPictureBoxImage;
        }

        protected void HighlightShortcutButton(Button shortcutButton)
        {
            if (shortcutButton == null)
            {
                return;
            }

            ShortcutInfo info = GetShortcutInfoFromButton(shortcutButton);

            shortcutButton.BackgroundImage = info.HoverImage;
            actionPictureBox.Image = info.ActionImage;
        }

        /// <summary>
        /// Relies on CreateShortcutControl having stored the ShortcutInfo in Tag; any other Tag
        /// value gives null.
        /// </summary>
        public ShortcutInfo GetShortcutInfoFromButton(Button shortcutButton)
        {
            return shortcutButton.Tag as ShortcutInfo;
        }

        /// <summary>
        /// Create the shortcut buttons for each shortcut
        /// </summary>
        public void LoadShortcuts(Point startLocation, Size buttonSize)
        {
            Point currentLocation = startLocation;

            int space = 3;

            Control c;

            // create a button control for each shortcut
            foreach (ShortcutInfo shortcut in Shortcuts)
            {
                c = CreateShortcutControl(shortcut, currentLocation, buttonSize);
                parentControl.Controls.Add(c);
                // Each next button is placed its own height plus six pixels lower; with a start Y
                // of 10 and 40-pixel buttons, the second lands at 56 and the third at 102.
                currentLocation.Y += c.Height + (space * 2);
            }
        }

        protected Control CreateShortcutControl(ShortcutInfo shortcutInfo, Point currentLocation, Size buttonSize)
        {
            Button shortcutButton = new Button();

            shortcutButton.BackColor = Color.Transparent;
            shortcutButton.FlatAppearance.BorderSize = 0;
            shortcutButton.ForeColor = Color.White;
            shortcutButton.Name = shortcutInfo.Name;
            shortcutButton.Text = shortcutInfo.Text;
            shortcutButton.UseVisualStyleBackColor = false;
            shortcutButton.MouseLeave += new EventHandler(shortcutButton_MouseLeave);
            // The shortcut's own handler receives the click directly, so the manager does no click
            // routing of its own.
            shortcutButton.Click += new EventHandler(shortcutInfo.ClickDelegate);
            shortcutButton.MouseEnter += new EventHandler(shortcutButton_MouseEnter);

            shortcutButton.FlatStyle = FlatStyle.Flat;
            shortcutButton.ImageAlign = ContentAlignment.MiddleLeft;
            shortcutButton.Size = buttonSize;
            shortcutButton.TabIndex = 7;
            shortcutButton.TextAlign = ContentAlignment.MiddleLeft;

            shortcutButton.Location = currentLocation;
            // Read back by GetShortcutInfoFromButton on every mouse enter and leave.
            shortcutButton.Tag = shortcutInfo;

            return shortcutButton;
        }
        #endregion // Methods

        #region Virtual Methods
        public virtual void InitializeShortcuts()
        {
        }
        protected ShortcutInfo CreateShortcutInfo(string name, Bitmap actionImage, EventHandler clickHandler)
        {
            // The name fills both of the first two arguments, and the action image is reduced to a
            // 48 by 48 thumbnail before it is stored.
            return new ShortcutInfo(name, name, null, this.defaultShortcutHighlightImage, actionImage.GetThumbnailImage(48, 48, null, IntPtr.Zero), clickHandler);
        }
        protected ShortcutInfo CreateShortcutInfo(string name, EventHandler clickHandler)
        {
            return new ShortcutInfo(name, name, null, this.defaultShortcutHighlightImage, this.DefaultActionPictureBoxImage, clickHandler);
        }
        #endregion // Virtual Methods


    }
}
