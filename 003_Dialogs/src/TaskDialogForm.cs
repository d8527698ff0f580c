/*
 * Builds a Windows Forms dialog from a TaskDialog description and reports the user's choice back
 * through getters. The constructor runs the designer layout, then InitializeTaskDialog fills the
 * main section, the footer and the bottom button row in that order and sizes the form. Every
 * clickable button is registered in one ID-keyed dictionary, which also drives default-button
 * focus. A click goes through OnButtonClick to Done, which captures radio and verification state,
 * stops the timer and closes. When a callback is set, timer ticks and hyperlink clicks are sent to
 * it as notifications, and a custom window message moves the progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows.Forms;
using GalroNix.Windows.TaskDialogs;

namespace Dialogs
{
    /// <summary>
    /// Represents the visual part of a <see cref="TaskDialog"/>.
    /// </summary>
    public class TaskDialogForm : Form
    {
        #region Inner Classes

        /// <summary>
        /// Colors used for the heading label, link text, command-link text and the background of
        /// bottomPanel; each form creates its own instance with these defaults.
        /// </summary>
        public class ThemeColors
        {
            public Color HeadingColor = Color.FromArgb(0, 51, 171);
            public Color LinkColor = Color.FromArgb(0, 102, 204);
            public Color CommandLinkColor = Color.FromArgb(69, 152, 229);
            public Color FooterBackColor = Color.LightGray;
        } 

        #endregion

        #region Fields

        #region private Fields

        /// <summary>
        /// Custom window message number: the WM_USER base (0x0400) plus 106. WndProc treats it as a
        /// request to move the progress bar, with WParam as the new value.
        /// </summary>
        private const int TDM_SET_PROGRESS_BAR_POS = 0x0400 + 106;

        /// <summary>
        /// Also receives the TryGetValue output in the constructor, so it is null if the default
        /// button ID has no matching button.
        /// </summary>
        private Button clickedButton;
        private RadioButton selectedRadioButton;
        private ExpandCollapseButton expandCollapseButton;
        /// <summary>
        /// True while the expanded-information label is shown. It starts true because that label is
        /// visible when created; ToggleExpanderArea flips it, and InitializeButtons reads it to set
        /// the expand button's initial state.
        /// </summary>
        private bool expanderButtonClicked = true;
        /// <summary>
        /// Maps every button ID, from both push buttons and command links, to its control.
        /// Dictionary.Add throws on a duplicate key, so a custom button ID that equals a common
        /// button's ID fails during construction.
        /// </summary>
        private Dictionary<int, Button> buttons = new Dictionary<int, Button>();
        private ThemeColors colorScheme = new ThemeColors();
        private LinkLabel expanderLinkLabel;
        private ProgressBar progressBar;
        private TaskDialog taskDialog;
        /// <summary>
        /// Milliseconds added up from timer ticks since the callback last returned true; it is sent
        /// as notification data on each tick.
        /// </summary>
        private uint tickTime = 0;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel contentFlowLayoutPanel;
        private System.Windows.Forms.PictureBox mainIconPictureBox;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.TableLayoutPanel buttonLayoutTablePanel;
        private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel expanderFlowLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel footerTableLayoutPanel;
        private System.Windows.Forms.PictureBox footerIconPictureBox;
        private System.Windows.Forms.FlowLayoutPanel footerFlowLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel footerPlaceholderLabel;
        private System.Windows.Forms.TableLayoutPanel expanderFooterSepLineSeparatorLabel;
        private System.Windows.Forms.TableLayoutPanel expandableTableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel expandableFlowLayoutPanel;
        private System.Windows.Forms.Timer timer;

        #endregion

        /// <summary>
        /// ID (Tag) of the radio button that was checked when Done ran; it stays 0 if there are no
        /// radio buttons or none was checked.
        /// </summary>
        private int radioResult;

        public int GetRadioResult()
        {
            return radioResult;
        }

        private void SetRadioResult(int value)
        {
            radioResult = value;
        }

        /// <summary>
        /// Tag ID of the button or command link that closed the dialog, set in OnButtonClick just
        /// before Done.
        /// </summary>
        private int commandResult;

        public int GetCommandResult()
        {
            return commandResult;
        }

        private void SetCommandResult(int value)
        {
            commandResult = value;
        }

        /// <summary>
        /// State of the verification check box as captured by Done; it stays false when there is no
        /// verification text.
        /// </summary>
        private bool verificationChecked;

        public bool GetVerificationChecked()
        {
            return verificationChecked;
        }

        private void SetVerificationChecked(bool value)
        {
            verificationChecked = value;
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the TaskDialogForm class.
        /// </summary>
        public TaskDialogForm(TaskDialog taskDialog)
        {
            // The font is set before InitializeComponent so the controls built there and the ones
            // added later inherit the message-box font.
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            InitializeComponent();
            this.taskDialog = taskDialog;
            // Builds all dynamic content; the radio selection and focus steps below depend on
            // selectedRadioButton and the buttons dictionary that this call fills.
            this.InitializeTaskDialog();

            // Checking one button unchecks its siblings, because radio buttons in the same
            // container are mutually exclusive.
            if (selectedRadioButton != null)
                selectedRadioButton.Checked = true;

            if (this.taskDialog.DefaultButton != 0)
            {
                // The bottom flow runs right to left, so its last control is the leftmost visible
                // button, which is focused when the default ID is 0 or not found.
                if (buttons.TryGetValue(this.taskDialog.DefaultButton, out clickedButton))
                {
                    clickedButton.Select();
                }
                else
                    if (buttonFlowLayoutPanel.Controls.Count > 0)
                        buttonFlowLayoutPanel.Controls[buttonFlowLayoutPanel.Controls.Count - 1].Select();
            }
            else
                if (buttonFlowLayoutPanel.Controls.Count > 0)
                    buttonFlowLayoutPanel.Controls[buttonFlowLayoutPanel.Controls.Count - 1].Select();

            // The timer only runs with a callback, which is why OnTimerTick calls Callback without
            // a null check.
            if (this.taskDialog.Callback != null)
                timer.Start();
        }

        #region Private Helpers

        /// <summary>
        /// Creates a push button whose Tag holds the ID reported on click, and registers it in the
        /// buttons dictionary; the caller adds it to a panel.
        /// </summary>
        Button CreateButton(int btnID, string text)
        {
            Button button = new Button();
            button.Click += OnButtonClick;
            button.Tag = btnID;
            button.Text = text;
            button.UseVisualStyleBackColor = true;

            buttons.Add(btnID, button);

            return button;
        }

        LinkLabel CreateLinkLabel(Padding padding, string text)
        {
            LinkLabel linkLabel = new LinkLabel();
            linkLabel.AutoSize = true;
            // An empty LinkArea keeps the whole text from acting as one link, so only the ranges
            // that SetLinks adds are clickable.
            linkLabel.LinkArea = new LinkArea();
            linkLabel.LinkClicked += OnLinkLabelClicked;
            linkLabel.Margin = padding;
            linkLabel.Text = text;
            linkLabel.LinkColor = colorScheme.LinkColor;

            if (this.taskDialog.EnableHyperlinks)
                linkLabel = SetLinks(linkLabel);

            return linkLabel;
        }

        void InitializeTaskDialog()
        {
            // The close box appears only when cancellation is allowed, but enabling minimize
            // forces the control box on, since the minimize box needs it.
            this.ControlBox = this.taskDialog.AllowDialogCancellation;

            // This is an assignment inside the condition: MinimizeBox takes the CanBeMinimized
            // value, and the branch runs when that value is true.
            if (this.MinimizeBox = this.taskDialog.CanBeMinimized)
            {
                this.ControlBox = true;
                this.ShowInTaskbar = true;
            }

            this.StartPosition = this.taskDialog.PositionRelativeToWindow ?
                FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

            // An empty or null title is replaced by a single space.
            this.Text = String.IsNullOrEmpty(this.taskDialog.WindowTitle) ? " " : this.taskDialog.WindowTitle;

            // The order matters: the main section and footer may collapse the expanded text first,
            // and InitializeButtons reads the resulting expanderButtonClicked state when it
            // creates the expand button. AdjustSize then runs on the final set of panels.
            this.InitializeMainSection();
            this.InitializeFooter();
            this.InitializeButtons();
            this.AdjustSize();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The height is computed again at load time, using the panel heights as they are at
            // that point.
            this.AdjustSize();
        }

        void InitializeFooter()
        {
            // The footer back color is applied to bottomPanel, the thin strip between the main
            // area and the button row.
            this.bottomPanel.BackColor = colorScheme.FooterBackColor;

            if (!String.IsNullOrEmpty(this.taskDialog.Footer))
            {
                this.footerIconPictureBox.Size = new Size(16, 16);
                this.footerIconPictureBox.Image = GetImage(this.taskDialog.FooterIcon, new Size(16, 16));

                // With no icon, the 21-pixel icon column collapses to zero width so the footer
                // text starts at the padding.
                if (this.footerIconPictureBox.Image == null)
                    this.footerTableLayoutPanel.ColumnStyles[0].Width = 0;

                this.footerFlowLayoutPanel.Controls.Add(
                    CreateLinkLabel(new Padding(0), this.taskDialog.Footer));
            }
            else
            {
                // AutoSize is turned off first so the zero height is kept; AdjustSize skips the
                // footer once it is hidden with height 0.
                this.footerTableLayoutPanel.AutoSize = false;
                this.footerTableLayoutPanel.Height = 0;
                this.footerTableLayoutPanel.Visible = false;
                this.footerPlaceholderLabel.Height = 0;
                this.footerPlaceholderLabel.Visible = false;
            }

            // This branch and the matching one in InitializeMainSection need opposite
            // ExpandFooterArea values, so the expanded text is placed in only one area and is
            // toggled at most once during setup.
            if (this.taskDialog.ExpandFooterArea && !String.IsNullOrEmpty(this.taskDialog.ExpandedInformation))
            {
                this.expanderLinkLabel = CreateLinkLabel(new Padding(0), this.taskDialog.ExpandedInformation);
                this.expandableFlowLayoutPanel.Controls.Add(this.expanderLinkLabel);

                if (!this.taskDialog.ExpandedByDefault)
                {
                    // This collapses the text that was just added; it needs expanderLinkLabel to
                    // be set on the line above.
                    this.ToggleExpanderArea();
                }
            }
            else
            {
                // With no footer-area expansion, the expandable panel and its separator line are
                // hidden and flattened so AdjustSize leaves them out.
                this.expandableFlowLayoutPanel.AutoSize = false;
                this.expandableFlowLayoutPanel.Height = 0;
                this.expandableTableLayoutPanel.Visible = false;
                this.expanderFooterSepLineSeparatorLabel.Height = 0;
                this.expanderFooterSepLineSeparatorLabel.Visible = false;
            }
        }

        void InitializeMainSection()
        {
            // GetImage returns null for icon values it does not map, and then the 35-pixel icon
            // column is collapsed.
            this.mainIconPictureBox.Image = GetImage(this.taskDialog.MainIcon);

            if (this.mainIconPictureBox.Image == null)
                this.mainTableLayoutPanel.ColumnStyles[0].Width = 0;

            if (!String.IsNullOrEmpty(this.taskDialog.MainInstruction))
            {
                // The heading uses the form's font family at 12 points, with a 15-pixel bottom
                // margin that separates it from the content.
                HeadingLabel label = new HeadingLabel();
                label.AutoSize = true;
                label.Font = new Font(this.Font.FontFamily, 12);
                label.ForeColor = colorScheme.HeadingColor;
                label.Margin = new Padding(0, 0, 0, 15);
                label.Text = this.taskDialog.MainInstruction;

                this.contentFlowLayoutPanel.Controls.Add(label);
            }

            if (!String.IsNullOrEmpty(this.taskDialog.Content))
            {
                this.contentFlowLayoutPanel.Controls.Add(
                    CreateLinkLabel(new Padding(0, 0, 0, 15), this.taskDialog.Content));
            }

            // The expanded text goes into the content area only when it is not routed to the
            // footer.
            if (!String.IsNullOrEmpty(this.taskDialog.ExpandedInformation) && !this.taskDialog.ExpandFooterArea)
            {
                this.expanderLinkLabel = CreateLinkLabel(new Padding(0, 0, 0, 15), this.taskDialog.ExpandedInformation);
                this.contentFlowLayoutPanel.Controls.Add(this.expanderLinkLabel);

                if (!this.taskDialog.ExpandedByDefault)
                    ToggleExpanderArea();
            }

            if (this.taskDialog.ShowProgressBar || this.taskDialog.ShowMarqueeProgressBar)
            {
                this.progressBar = new ProgressBar();

                if (this.taskDialog.ShowMarqueeProgressBar)
                {
                    this.progressBar.Style = ProgressBarStyle.Marquee;
                }

                // The progress bar is sized to the content width minus 5; the marquee style is
                // used when both progress options are set.
                this.progressBar.Size = new Size(this.contentFlowLayoutPanel.Width - 5, 15);
                this.progressBar.Margin = new Padding(0, 0, 0, 5);
                this.contentFlowLayoutPanel.Controls.Add(this.progressBar);
            }

            for (int i = 0; i < this.taskDialog.RadioButtons.Length; ++i)
            {
                RadioButton radioButton = new RadioButton();
                radioButton.Text = this.taskDialog.RadioButtons[i].Text;
                radioButton.Tag = this.taskDialog.RadioButtons[i].ID;
                // The first radio button is selected unless a later one matches
                // DefaultRadioButton; a later match overwrites the earlier choice.
                if (i == 0 || this.taskDialog.DefaultRadioButton == this.taskDialog.RadioButtons[i].ID)
                {
                    this.selectedRadioButton = radioButton;
                }
                this.contentFlowLayoutPanel.Controls.Add(radioButton);
            }

            // Command links are placed in the content area and share OnButtonClick and the buttons
            // dictionary with push buttons, so a click reports the link's ID in the same way.
            if (this.taskDialog.UseCommandLinks)
            {
                for (int i = 0; i < this.taskDialog.Buttons.Length; ++i)
                {
                    CommandLinkButton link =
                        new CommandLinkButton();

                    link.Click += OnButtonClick;
                    link.Tag = this.taskDialog.Buttons[i].ID;
                    link.Text = this.taskDialog.Buttons[i].Text;
                    link.Size =
                        new Size(this.contentFlowLayoutPanel.Width - 10, link.GetPreferredHeight());

                    link.ForeColor = colorScheme.CommandLinkColor;

                    this.buttons.Add(this.taskDialog.Buttons[i].ID, link);

                    this.contentFlowLayoutPanel.Controls.Add(link);
                }
            }
        }

        void InitializeButtons()
        {
            // The expand/collapse toggle exists only when there is expanded text, so
            // ToggleExpanderArea always has an expanderLinkLabel to act on. A 34-pixel minimum
            // height also lets AdjustSize count the button row, because its threshold is above 33.
            if (!String.IsNullOrEmpty(this.taskDialog.ExpandedInformation))
            {
                this.expandCollapseButton = new ExpandCollapseButton(this.expanderButtonClicked,
                    this.taskDialog.ExpandedControlText, this.taskDialog.CollapsedControlText);
                this.expandCollapseButton.Click += OnExpandButtonClicked;

                this.expanderFlowLayoutPanel.Controls.Add(this.expandCollapseButton);
                this.buttonLayoutTablePanel.MinimumSize = new Size(0, 34);
            }

            if (!String.IsNullOrEmpty(this.taskDialog.VerificationText))
            {
                CheckBox checkBox = new CheckBox();
                checkBox.Checked = this.taskDialog.VerificationFlagChecked;
                checkBox.Margin = new Padding(8, 5, 0, 5);
                checkBox.Text = this.taskDialog.VerificationText;
                checkBox.AutoSize = true;

                this.expanderFlowLayoutPanel.Controls.Add(checkBox);
            }

            // Default empty task dialog
            if (this.taskDialog.CommonButtons.Equals(TaskDialogCommonButtons.None) &&
                this.taskDialog.Buttons.Length == 0)
            {
                this.buttonFlowLayoutPanel.Controls.Add(
                    this.CreateButton(Convert.ToInt32(DialogResult.OK), DialogResult.OK.ToString()));

                return;
            }

            int width = 0;

            TaskDialogCommonButtons[] values =
                (TaskDialogCommonButtons[])Enum.GetValues(typeof(TaskDialogCommonButtons));

            // The enum values are walked in reverse. In the right-to-left flow, the first control
            // added appears rightmost, so the later enum values end up on the right.
            for (int i = values.Length - 1; i >= 0; --i)
            {
                if (!values[i].Equals(TaskDialogCommonButtons.None) &&
                    this.taskDialog.CommonButtons.HasFlag(values[i]))
                {
                    // This instance is always replaced by one of the CreateButton results below.
                    Button button = new Button();

                    if (values[i].Equals(TaskDialogCommonButtons.Close))
                    {
                        // Close gets the fixed ID 8, and that number is what GetCommandResult
                        // returns when Close is clicked.
                        button = CreateButton(
                            8, TaskDialogCommonButtons.Close.ToString());
                    }
                    else if (values[i].Equals(TaskDialogCommonButtons.OK))
                    {
                        button = CreateButton(Convert.ToInt32(DialogResult.OK), DialogResult.OK.ToString());
                    }
                    else
                    {
                        // The === DialogResult === and === TaskDialogCommonButtons === have the SAME assignment
                        DialogResult result = (DialogResult)
                        Enum.Parse(typeof(DialogResult), values[i].ToString());

                        button = CreateButton(Convert.ToInt32(result), result.ToString());
                    }

                    // Custom buttons take tab indexes 0 to n-1 and common buttons are offset by n,
                    // so tabbing visits custom buttons first.
                    button.TabIndex = i + this.taskDialog.Buttons.Length;
                    buttonFlowLayoutPanel.Controls.Add(button);

                    // The running width adds each button's width and horizontal margin; for
                    // example, default 75-pixel buttons with 3-pixel margins add 81 each.
                    width += button.Width + button.Margin.Horizontal;
                }
            }

            if (!this.taskDialog.UseCommandLinks)
            {
                // Custom buttons are added last index first, so in the right-to-left flow they
                // keep their array order from left to right, to the left of the common buttons.
                for (int i = this.taskDialog.Buttons.Length - 1; i >= 0; --i)
                {
                    Button button = CreateButton(
                        this.taskDialog.Buttons[i].ID, this.taskDialog.Buttons[i].Text);

                    this.buttonFlowLayoutPanel.Controls.Add(button);
                    button.TabIndex = i;

                    width += button.Width + button.Margin.Horizontal;
                }
            }

            // Width stays 0 when only command links are used; then, if there is also no expander
            // or check box, the whole bottom strip is hidden.
            if (width == 0 && String.IsNullOrEmpty(this.taskDialog.ExpandedInformation) &&
                String.IsNullOrEmpty(this.taskDialog.VerificationText))
            {
                this.bottomPanel.Visible = false;
                this.bottomPanel.Height = 0;
                this.buttonLayoutTablePanel.Visible = false;

            }
            else
            {
                // Example: three 81-pixel buttons give 243 + 15 = 258, which is less than the
                // 427-pixel flow panel, so the form keeps its width. Any excess over the panel
                // width is added to the form width.
                width += 15;
                if (width > this.buttonFlowLayoutPanel.Width)
                    this.Width += width - this.buttonFlowLayoutPanel.Width;
            }
        }

        /// <summary>
        /// Runs after a button click and reads the control states before closing; the timer is
        /// stopped first so no tick reaches the callback after the choice is made.
        /// </summary>
        void Done()
        {
            if (this.taskDialog.RadioButtons.Length > 0)
            {
                foreach (Control control in this.contentFlowLayoutPanel.Controls)
                {
                    if (control is RadioButton)
                    {
                        RadioButton radioButton = (RadioButton)control;
                        if (radioButton.Checked)
                        {
                            this.SetRadioResult((int)radioButton.Tag);
                            break;
                        }
                    }
                }
            }

            if (!String.IsNullOrEmpty(this.taskDialog.VerificationText))
            {
                foreach (Control control in this.expanderFlowLayoutPanel.Controls)
                {
                    if (control is CheckBox)
                    {
                        this.SetVerificationChecked(((CheckBox)control).Checked);
                        break;
                    }
                }
            }

            this.timer.Stop();
            this.Close();
        }

        void AdjustSize()
        {
            // The base height is the main area, a fixed 32, the bottom strip, and the button row
            // only when it is taller than 33. Example: 60 + 32 + 1 + 0 = 93 when the row is 27
            // pixels high.
            int height = this.mainTableLayoutPanel.Height + 32 +
                this.bottomPanel.Height +
                (this.buttonLayoutTablePanel.Height > 33 ? this.buttonLayoutTablePanel.Height : 0);

            // The footer and its separator are added only when they are visible and not flattened;
            // with a 25-pixel footer, the example above reaches 93 + 1 + 25 = 119.
            if (this.footerTableLayoutPanel.Visible && this.footerTableLayoutPanel.Height > 0)
            {
                height += this.footerPlaceholderLabel.Height;
                height += this.footerTableLayoutPanel.Height;
            }

            // The expandable panel counts only when it is taller than its empty 6-pixel padding
            // height.
            if (this.expandableTableLayoutPanel.Visible && this.expandableTableLayoutPanel.Height > 6)
            {
                height += this.expanderFooterSepLineSeparatorLabel.Height;
                height += this.expandableTableLayoutPanel.Height;
            }

            this.Height = height;

        }

        /// <summary>
        /// Flips the expanded text between shown and hidden and changes the form height by the
        /// label's height each time, so the form grows and shrinks with it. In footer mode it also
        /// toggles the expandable panel and its separator.
        /// </summary>
        void ToggleExpanderArea()
        {
            if (this.taskDialog.ExpandFooterArea)
            {
                if (this.expanderButtonClicked)
                {
                    this.expandableTableLayoutPanel.Visible = false;
                    this.expanderFooterSepLineSeparatorLabel.Visible = false;
                }
                else
                {
                    this.expandableTableLayoutPanel.Visible = true;
                    this.expanderFooterSepLineSeparatorLabel.Visible = true;
                }
            }

            if (this.expanderButtonClicked)
            {
                this.Height -= this.expanderLinkLabel.Height;
                this.expanderLinkLabel.Visible = false;
                this.expanderButtonClicked = false;
            }
            else
            {
                this.expanderLinkLabel.Visible = true;
                this.Height += this.expanderLinkLabel.Height;
                this.expanderButtonClicked = true;
            }
        }

        /// <summary>
        /// Reads an image from a manifest resource in this assembly; resourceName must be the full
        /// manifest name.
        /// </summary>
        public static Image LoadEmbeddedImage(string resourceName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName);
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Turns anchor markup in the label text into LinkLabel links and keeps only the anchor
        /// text. Example: "See &lt;a href=\"x\"&gt;docs&lt;/a&gt; now" becomes "See docs now" with
        /// a link at index 4, length 4, and data "x".
        /// </summary>
        LinkLabel SetLinks(LinkLabel linkLabel)
        {
            string text = linkLabel.Text;

            StringBuilder sb = new StringBuilder();
            // The pattern matches <a ... href="..." ...>text</a>, also accepting &quot; as the
            // quote, and captures the address as "href" and the link text as "content"; the
            // verbatim doubled quotes make each "" stand for one quote character in the pattern.
            sb.Append(@"(?<tag><a\b[^>]*href\s*=\s*(""""|&quot;)(?<href>[^""""]*)(""""|&quot;).*?>");
            sb.Append(@")(?<content>(?!</a>)[^""""]*)?(?<close></a>)");

            Regex regEx = new Regex(sb.ToString(), RegexOptions.IgnoreCase);

            for (Match match = regEx.Match(text); match.Success; match = match.NextMatch())
            {
                string href = match.Groups["href"].Value;
                string content = match.Groups["content"].Value;

                // The matches come from the original text, but earlier replacements shorten the
                // label text, so each position is looked up again in the current text. Replace
                // also strips any repeat of the same markup, while IndexOf finds only its first
                // position.
                int indexOf = linkLabel.Text.IndexOf(match.Value);
                linkLabel.Text = linkLabel.Text.Replace(match.Value, content);
                linkLabel.Links.Add(indexOf, content.Length, href);
            }

            return linkLabel;
        }

        #endregion

        /// <summary>
        /// Builds a plain-text copy of the dialog for the clipboard. The expanded text is placed in
        /// the body or after the footer, depending on where it is shown.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("---------------------------");
            sb.AppendLine(this.Text);

            if (!String.IsNullOrEmpty(this.taskDialog.MainInstruction))
            {
                sb.AppendLine(" ");
                sb.AppendLine("- Main Instruction -");
                sb.AppendLine(this.taskDialog.MainInstruction);
            }

            if (!String.IsNullOrEmpty(this.taskDialog.Content))
            {
                sb.AppendLine(" ");
                sb.AppendLine("- Content -");
                sb.AppendLine(this.taskDialog.Content);
            }

            if (!String.IsNullOrEmpty(this.taskDialog.ExpandedInformation) &&
                !this.taskDialog.ExpandFooterArea)
            {
                sb.AppendLine(" ");
                sb.AppendLine("- Expanded Information -");
                sb.AppendLine(this.taskDialog.ExpandedInformation);
            }

            foreach (Control control in this.expanderFlowLayoutPanel.Controls)
            {
                if (control is ExpandCollapseButton)
                {
                    sb.AppendLine(" ");
                    sb.Append((this.expanderButtonClicked ? "[<] " : "[>] "));
                    sb.Append(control.Text);
                    sb.Append(" <<");
                }
                if (control is CheckBox)
                {
                    sb.Append((((CheckBox)control).Checked ? "[x] " : "[] "));
                    sb.Append(control.Text);
                    sb.Append(" <<");
                }
            }

            // The controls are read in reverse so the buttons are listed left to right, as they
            // appear on screen.
            for (int i = this.buttonFlowLayoutPanel.Controls.Count - 1; i >= 0; --i)
            {
                Control control = this.buttonFlowLayoutPanel.Controls[i];

                if (control is Button)
                {
                    sb.Append("(" + control.Text + ")");
                    sb.Append("  ");
                }
            }

            sb.AppendLine(" ");

            if (!String.IsNullOrEmpty(this.taskDialog.Footer))
            {
                sb.AppendLine(" ");
                sb.AppendLine("- Footer -");
                sb.AppendLine(this.taskDialog.Footer);
            }

            if (!String.IsNullOrEmpty(this.taskDialog.ExpandedInformation) &&
                this.taskDialog.ExpandFooterArea)
            {
                sb.AppendLine(" ");
                sb.AppendLine("- Expanded Information -");
                sb.AppendLine(this.taskDialog.ExpandedInformation);
            }

            return sb.ToString();

        }

        #region Private EventHandlers and Helpers

        /// <summary>
        /// The progress message is consumed here and never reaches the base handler; a WParam above
        /// the bar's Maximum is ignored.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;
            if (msg == TDM_SET_PROGRESS_BAR_POS)
            {
                if (this.progressBar != null)
                {
                    IntPtr intPtr = m.WParam;
                    if (intPtr.ToInt32() <= this.progressBar.Maximum)
                    {
                        this.progressBar.Value = m.WParam.ToInt32();
                    }
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            // Tag holds the ID boxed as an int by CreateButton or the command-link loop, so the
            // cast relies on that.
            this.SetCommandResult((int)((Button)sender).Tag);
            this.Done();
        }

        private void OnExpandButtonClicked(object sender, EventArgs e)
        {
            this.ToggleExpanderArea();
            // ToggleExpanderArea changes the form height for the label only, and AdjustSize then
            // recomputes the total height.
            this.expandCollapseButton.Toggle();
            this.AdjustSize();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the dialog text only when neither Shift nor Alt is held; KeyPreview
            // lets the form see the key before the focused control does.
            Keys modifiers = Keys.Shift | Keys.Alt;

            if (!((e.Modifiers & modifiers) > 0) &&
                ((e.Modifiers & Keys.Control) == Keys.Control) &&
                (e.KeyCode.Equals(Keys.C)))
            {
                Clipboard.SetText(this.ToString());
            }
        }

        private void OnLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NotificationEventArgs args = new NotificationEventArgs();
            args.Notification = TaskDialogNotification.HyperlinkClicked;
            // LinkData holds the href captured by SetLinks; the callback receives a null window
            // handle for this notification.
            args.Hyperlink = (string)e.Link.LinkData;

            if (this.taskDialog.Callback != null)
                this.taskDialog.Callback(null, args, null);
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Each tick adds the timer interval; the callback returns true to restart the count
            // from zero.
            this.tickTime += (uint)this.timer.Interval;
            NotificationEventArgs args = new NotificationEventArgs();
            args.Notification = TaskDialogNotification.Timer;
            args.Data = this.tickTime;

            if (this.taskDialog.Callback(new WindowHandleWrapper(this.Handle), args, null))
                this.tickTime = 0;
        }

        /// <summary>
        /// Maps four icon values to system icons and returns null for any other value, which
        /// callers treat as having no icon.
        /// </summary>
        public static Icon GetIcon(TaskDialogIcon icon)
        {
            switch ((int)icon)
            {
                case (int)TaskDialogIcon.Error: return SystemIcons.Error;
                case (int)TaskDialogIcon.Information: return SystemIcons.Information;
                case (int)TaskDialogIcon.Shield: return SystemIcons.Shield;
                case (int)TaskDialogIcon.Warning: return SystemIcons.Warning;
            }
            return null;
        }

        public static Image GetImage(TaskDialogIcon iconType)
        {
            Icon icon = GetIcon(iconType);

            if (icon == null)
                return null;

            return icon.ToBitmap();
        }

        public static Image GetImage(TaskDialogIcon iconType, Size imageSize)
        {
            Icon icon = GetIcon(iconType);

            if (icon == null)
                return null;

            // The footer uses this overload to scale the icon to a fixed size, 16 by 16, instead
            // of using its native bitmap.
            return IconScaler.GetScaledImage(icon, imageSize.Width, imageSize.Height);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds the timer, so disposing it also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        
        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.contentFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.mainIconPictureBox = new System.Windows.Forms.PictureBox();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.buttonLayoutTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.expanderFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.footerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.footerIconPictureBox = new System.Windows.Forms.PictureBox();
            this.footerFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.footerPlaceholderLabel = new System.Windows.Forms.TableLayoutPanel();
            this.expanderFooterSepLineSeparatorLabel = new System.Windows.Forms.TableLayoutPanel();
            this.expandableTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.expandableFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainIconPictureBox)).BeginInit();
            this.buttonLayoutTablePanel.SuspendLayout();
            this.footerTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footerIconPictureBox)).BeginInit();
            this.expandableTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.AutoSize = true;
            this.mainTableLayoutPanel.BackColor = System.Drawing.Color.White;
            this.mainTableLayoutPanel.ColumnCount = 2;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.contentFlowLayoutPanel, 1, 0);
            this.mainTableLayoutPanel.Controls.Add(this.mainIconPictureBox, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainTableLayoutPanel.MinimumSize = new System.Drawing.Size(0, 46);
            this.mainTableLayoutPanel.Name = "footerTableLayoutPanel";
            this.mainTableLayoutPanel.Padding = new System.Windows.Forms.Padding(15, 14, 15, 14);
            this.mainTableLayoutPanel.RowCount = 1;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(450, 60);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // contentFlowLayoutPanel
            // 
            this.contentFlowLayoutPanel.AutoSize = true;
            this.contentFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.contentFlowLayoutPanel.Location = new System.Drawing.Point(50, 14);
            this.contentFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.contentFlowLayoutPanel.Name = "footerFlowLayoutPanel";
            this.contentFlowLayoutPanel.Size = new System.Drawing.Size(385, 32);
            this.contentFlowLayoutPanel.TabIndex = 0;
            // 
            // mainIconPictureBox
            // 
            this.mainIconPictureBox.Location = new System.Drawing.Point(15, 14);
            this.mainIconPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.mainIconPictureBox.Name = "footerIconPictureBox";
            this.mainIconPictureBox.Size = new System.Drawing.Size(32, 32);
            this.mainIconPictureBox.TabIndex = 1;
            this.mainIconPictureBox.TabStop = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.LightGray;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomPanel.Location = new System.Drawing.Point(0, 60);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bottomPanel.Name = "footerPlaceholderLabel";
            this.bottomPanel.Size = new System.Drawing.Size(450, 1);
            this.bottomPanel.TabStop = false;
            // 
            // buttonLayoutTablePanel
            // 
            this.buttonLayoutTablePanel.AutoSize = true;
            this.buttonLayoutTablePanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonLayoutTablePanel.ColumnCount = 2;
            this.buttonLayoutTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonLayoutTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.buttonLayoutTablePanel.Controls.Add(this.buttonFlowLayoutPanel, 1, 0);
            this.buttonLayoutTablePanel.Controls.Add(this.expanderFlowLayoutPanel, 0, 0);
            this.buttonLayoutTablePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonLayoutTablePanel.Location = new System.Drawing.Point(0, 61);
            this.buttonLayoutTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLayoutTablePanel.MinimumSize = new System.Drawing.Size(0, 27);
            this.buttonLayoutTablePanel.Name = "buttonLayoutTablePanel";
            this.buttonLayoutTablePanel.Padding = new System.Windows.Forms.Padding(8, 6, 15, 0);
            this.buttonLayoutTablePanel.RowCount = 1;
            this.buttonLayoutTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayoutTablePanel.Size = new System.Drawing.Size(450, 27);
            this.buttonLayoutTablePanel.TabIndex = 1;
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.AutoSize = true;
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Location = new System.Drawing.Point(8, 6);
            this.buttonFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonFlowLayoutPanel.Name = "buttonFlowLayoutPanel";
            this.buttonFlowLayoutPanel.Size = new System.Drawing.Size(427, 21);
            this.buttonFlowLayoutPanel.TabIndex = 1;
            this.buttonFlowLayoutPanel.WrapContents = false;
            // 
            // expanderFlowLayoutPanel
            // 
            this.expanderFlowLayoutPanel.AutoSize = true;
            this.expanderFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expanderFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.expanderFlowLayoutPanel.Location = new System.Drawing.Point(8, 6);
            this.expanderFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.expanderFlowLayoutPanel.Name = "expanderFlowLayoutPanel";
            this.expanderFlowLayoutPanel.Size = new System.Drawing.Size(1, 21);
            this.expanderFlowLayoutPanel.TabIndex = 0;
            // 
            // footerTableLayoutPanel
            // 
            this.footerTableLayoutPanel.AutoSize = true;
            this.footerTableLayoutPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.footerTableLayoutPanel.ColumnCount = 2;
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerTableLayoutPanel.Controls.Add(this.footerIconPictureBox, 0, 0);
            this.footerTableLayoutPanel.Controls.Add(this.footerFlowLayoutPanel, 1, 0);
            this.footerTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerTableLayoutPanel.Location = new System.Drawing.Point(0, 89);
            this.footerTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.footerTableLayoutPanel.Name = "expanderButtonTableLayoutPanel";
            this.footerTableLayoutPanel.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.footerTableLayoutPanel.RowCount = 1;
            this.footerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerTableLayoutPanel.Size = new System.Drawing.Size(450, 25);
            this.footerTableLayoutPanel.TabIndex = 2;
            // 
            // footerIconPictureBox
            // 
            this.footerIconPictureBox.Location = new System.Drawing.Point(15, 5);
            this.footerIconPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.footerIconPictureBox.Name = "expanderIconPictureBox";
            this.footerIconPictureBox.Size = new System.Drawing.Size(16, 15);
            this.footerIconPictureBox.TabIndex = 0;
            this.footerIconPictureBox.TabStop = false;
            // 
            // footerFlowLayoutPanel
            // 
            this.footerFlowLayoutPanel.AutoSize = true;
            this.footerFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.footerFlowLayoutPanel.Location = new System.Drawing.Point(36, 5);
            this.footerFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.footerFlowLayoutPanel.Name = "expanderContentFlowLayoutPanel";
            this.footerFlowLayoutPanel.Size = new System.Drawing.Size(399, 15);
            this.footerFlowLayoutPanel.TabIndex = 1;
            // 
            // footerPlaceholderLabel
            // 
            this.footerPlaceholderLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.footerPlaceholderLabel.ColumnCount = 1;
            this.footerPlaceholderLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerPlaceholderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerPlaceholderLabel.Location = new System.Drawing.Point(0, 88);
            this.footerPlaceholderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.footerPlaceholderLabel.Name = "expanderMarginTableLayoutPanel";
            this.footerPlaceholderLabel.RowCount = 1;
            this.footerPlaceholderLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerPlaceholderLabel.Size = new System.Drawing.Size(450, 1);
            this.footerPlaceholderLabel.TabIndex = 4;
            // 
            // expanderFooterSepLineSeparatorLabel
            // 
            this.expanderFooterSepLineSeparatorLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.expanderFooterSepLineSeparatorLabel.ColumnCount = 1;
            this.expanderFooterSepLineSeparatorLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expanderFooterSepLineSeparatorLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.expanderFooterSepLineSeparatorLabel.Location = new System.Drawing.Point(0, 114);
            this.expanderFooterSepLineSeparatorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.expanderFooterSepLineSeparatorLabel.Name = "expanderMargin1PlaceholderLabel";
            this.expanderFooterSepLineSeparatorLabel.RowCount = 1;
            this.expanderFooterSepLineSeparatorLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expanderFooterSepLineSeparatorLabel.Size = new System.Drawing.Size(450, 1);
            this.expanderFooterSepLineSeparatorLabel.TabIndex = 7;
            // 
            // expandableTableLayoutPanel
            // 
            this.expandableTableLayoutPanel.AutoSize = true;
            this.expandableTableLayoutPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.expandableTableLayoutPanel.ColumnCount = 1;
            this.expandableTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.expandableTableLayoutPanel.Controls.Add(this.expandableFlowLayoutPanel, 0, 0);
            this.expandableTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableTableLayoutPanel.Location = new System.Drawing.Point(0, 115);
            this.expandableTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.expandableTableLayoutPanel.Name = "expanderMargin0PlaceholderLabel";
            this.expandableTableLayoutPanel.Padding = new System.Windows.Forms.Padding(15, 3, 15, 3);
            this.expandableTableLayoutPanel.RowCount = 1;
            this.expandableTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.expandableTableLayoutPanel.Size = new System.Drawing.Size(450, 6);
            this.expandableTableLayoutPanel.TabIndex = 3;
            // 
            // expandableFlowLayoutPanel
            // 
            this.expandableFlowLayoutPanel.AutoSize = true;
            this.expandableFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandableFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.expandableFlowLayoutPanel.Location = new System.Drawing.Point(15, 3);
            this.expandableFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.expandableFlowLayoutPanel.Name = "expandableFlowLayoutPanel";
            this.expandableFlowLayoutPanel.Size = new System.Drawing.Size(420, 1);
            this.expandableFlowLayoutPanel.TabIndex = 0;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // TaskDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(450, 161);
            this.Controls.Add(this.expandableTableLayoutPanel);
            this.Controls.Add(this.expanderFooterSepLineSeparatorLabel);
            this.Controls.Add(this.footerTableLayoutPanel);
            this.Controls.Add(this.footerPlaceholderLabel);
            this.Controls.Add(this.buttonLayoutTablePanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "TestForm";
            this.ShowInTaskbar = false;
            this.Text = "TestForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainIconPictureBox)).EndInit();
            this.buttonLayoutTablePanel.ResumeLayout(false);
            this.buttonLayoutTablePanel.PerformLayout();
            this.footerTableLayoutPanel.ResumeLayout(false);
            this.footerTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footerIconPictureBox)).EndInit();
            this.expandableTableLayoutPanel.ResumeLayout(false);
            this.expandableTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 

        #endregion

         
    }

    

}
