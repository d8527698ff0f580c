/*
 * Form base for ribbon windows. It hands window messages and background and foreground painting to
 * a RibbonFormHelper, registers itself for skinning, and lets subscribers consume command keys
 * before normal processing. When the form is first shown outside the designer, it adds standard
 * entries to the first Ribbon among its direct child controls. These are a minimize switch, help,
 * top-most and touch buttons on the tab-strip access toolbar, plus an exit or close item on the
 * application menu. Each entry is governed by its own append-style property and is skipped when an
 * item of that kind already exists.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonViewModelForm : GalroNix.Windows.Forms.Views.ViewModelFormCommon, IRibbonForm
    {
        /// <summary>
        /// Window class style that asks Windows to draw a drop shadow around the form. It is
        /// applied in CreateParams.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;

        private RibbonFormHelper _helper;

        public RibbonViewModelForm()
        {
            // ResizeRedraw makes every size change repaint the whole form, including what the
            // helper draws.
            SetStyle(ControlStyles.ResizeRedraw, true);
            _helper = new RibbonFormHelper(this);
            // Skinnable is virtual and is read here. An override therefore runs before the derived
            // constructor body and must not depend on anything that body sets.
            if (Skinnable)
            {
                RibbonLayoutManager.AddStyleable(this);
            }
        }
        public virtual bool Skinnable
        {
            get { return true; }
        }
        protected override void OnNotifyMessage(Message m)
        {
            base.OnNotifyMessage(m);
        }
        protected override void WndProc(ref Message m)
        {
            // The helper returns true when it handled the message itself. Only unhandled messages
            // reach the default form procedure.
            if (!Helper.WndProc(ref m))
            {
                base.WndProc(ref m);
            }
        }
        public RibbonFormHelper Helper
        {
            get { return _helper; }
        }

        public event KeyEventHandler CmdKeyProcessing;
        /// <summary>
        /// Builds key args from keyData and returns whether any subscriber set Handled.
        /// </summary>
        protected bool RaiseCmdKeyProcessing(Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            OnCmdKeyProcessing(e);
            return e.Handled;
        }

        protected virtual void OnCmdKeyProcessing(KeyEventArgs e)
        {
            if (CmdKeyProcessing != null)
                CmdKeyProcessing(this, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A handled key stops here and is reported as processed, so the base form's key
            // handling never sees it.
            if (RaiseCmdKeyProcessing(keyData))
                return (true);
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // The helper paints after the base, so its drawing lands over the default background.
            Helper.PaintBackground(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Helper.Paint(e);
        }
        /// <summary>
        /// True only while SetPaddingInternal assigns Padding. It tells internal changes apart from
        /// changes made by other code.
        /// </summary>
        private bool isPaddingInternalSetting = false;
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            if (!isPaddingInternalSetting)
            {
                // Only outside changes update OriginalPadding, so the value the form's user set
                // survives adjustments made through SetPaddingInternal.
                OriginalPadding = Padding;
            }
        }
        public Padding OriginalPadding { get; set; }
        public void SetPaddingInternal(Padding padding)
        {
            isPaddingInternalSetting = true;
            Padding = padding;
            isPaddingInternalSetting = false;
        }

        /// <summary>
        /// Read when CreateParams is built, which happens as the handle is created. Changing it
        /// later has no effect until the handle is recreated.
        /// </summary>
        public bool EnabledShadow = false;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The shadow style is added only when the system reports drop-shadow support.
                if (EnabledShadow && OSFeature.IsPresent(SystemParameter.DropShadow))
                {
                    cp.ClassStyle |= CS_DROPSHADOW;
                }
                return cp;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (DesignMode)
            {
                return;
            }
            // The order matters. The minimize switch is placed first, then help, top-most and
            // touch are each inserted at index 0. On an empty toolbar with all of them enabled,
            // the result reads touch, top-most, help, minimize switch.
            TryAppendMinimizeSwitchButton();
            TryAppendHelpButton();
            TryAppendTopMostButton();
            TryAppendTouchButton();
            TryAppendExitItem();
        }

        private Ribbon mainRibbon;
        public virtual Ribbon GetMainRibbon()
        {
            // The cached ribbon is reused only while it is still a direct child; otherwise the
            // controls are searched again.
            if (mainRibbon != null && this.Controls.Contains(mainRibbon))
            {
                return mainRibbon;
            }
            // Only direct children are scanned, and the first Ribbon in collection order is
            // cached. A null result makes every TryAppend step do nothing.
            foreach (Control item in this.Controls)
            {
                if (item is Ribbon)
                {
                    return mainRibbon = (Ribbon)item;
                }
            }
            return null;
        }

        private RibbonExitMenuItemAppendStyle m_ExitMenuAppendStyle = RibbonExitMenuItemAppendStyle.Auto;
        [System.ComponentModel.DefaultValue(typeof(RibbonExitMenuItemAppendStyle), "Auto")]
        public RibbonExitMenuItemAppendStyle ExitMenuAppendStyle
        {
            get { return m_ExitMenuAppendStyle; }
            set
            {
                if (m_ExitMenuAppendStyle == value) return;
                m_ExitMenuAppendStyle = value;
            }
        }
        /// <summary>
        /// Static, so it is shared by all ribbon forms. When set, it decides which form counts as
        /// the application window for the Auto exit style.
        /// </summary>
        public static Form AppMainForm = null;

        private void TryAppendExitItem()
        {
            if (ExitMenuAppendStyle == RibbonExitMenuItemAppendStyle.None)
            {
                return;
            }
            Ribbon ribbonForm = GetMainRibbon();
            if (ribbonForm == null)
            {
                return;
            }
            switch (ExitMenuAppendStyle)
            {
                // Auto adds an application-exit item on the application window and a window-close
                // item on any other form.
                case RibbonExitMenuItemAppendStyle.Auto:
                    if (IsAppWindow)
                    {
                        ribbonForm.AddApplicationExitMenuItem();
                    }
                    else
                    {
                        ribbonForm.AddWindowCloseMenuItem();
                    }
                    break;
                case RibbonExitMenuItemAppendStyle.Window:
                    ribbonForm.AddWindowCloseMenuItem();
                    break;
                case RibbonExitMenuItemAppendStyle.Application:
                    ribbonForm.AddApplicationExitMenuItem();
                    break;
                case RibbonExitMenuItemAppendStyle.AppCommandBinding:
                    {
                        // AutoExit is turned off, and the item is bound to the view model's
                        // CommandExit through viewModelBindingSource.
                        var exitButton = (ribbonForm.AddApplicationExitMenuItem());
                        exitButton.AutoExit = false;
                        commandManager.SetCommandBinding(exitButton, new Data.ObjectBinding(viewModelBindingSource, "CommandExit"));
                    }
                    break;
                case RibbonExitMenuItemAppendStyle.WindowCommandBinding:
                    {
                        var exitButton = (ribbonForm.AddWindowCloseMenuItem());
                        exitButton.AutoExit = false;
                        commandManager.SetCommandBinding(exitButton, new Data.ObjectBinding(viewModelBindingSource, "CommandExit"));
                    }
                    break;
                default:
                    break;
            }
        }

        private bool IsAppWindow
        {
            get
            {
                // True in three cases: this form is the registered AppMainForm, it is the only
                // open form, or no form is listed as open yet. Example: a dialog opened over a
                // main window sees two open forms and is not the application window.
                if (AppMainForm == this)
                {
                    return true;
                }
                if (Application.OpenForms.Count == 1 && Application.OpenForms[0] == this)
                {
                    return true;
                }
                if (Application.OpenForms.Count == 0)
                {
                    return true;
                }
                return false;
            }
        }
        private RibbonHelpButtonAppendStyle m_HelpButtonAppendStyle;
        [System.ComponentModel.DefaultValue(typeof(RibbonHelpButtonAppendStyle), "Default")]
        public RibbonHelpButtonAppendStyle HelpButtonAppendStyle
        {
            get
            {
                return m_HelpButtonAppendStyle;
            }
            set
            {
                if (m_HelpButtonAppendStyle == value)
                {
                    return;
                }
                m_HelpButtonAppendStyle = value;
            }
        }
        public RibbonHelpButton RibbonHelpButton
        {
            get { return ribbonHelpButtonHelp; }
        }
        private void TryAppendHelpButton()
        {
            // Default and None both add nothing. Only Common, SelfCommon and CommandBinding add a
            // button.
            if (HelpButtonAppendStyle == RibbonHelpButtonAppendStyle.None || HelpButtonAppendStyle == RibbonHelpButtonAppendStyle.Default)
            {
                return;
            }
            Ribbon ribbonForm = GetMainRibbon();
            if (ribbonForm == null)
            {
                return;
            }
            // A help button already on the toolbar, even one placed by other code, blocks adding
            // another. In that case RibbonHelpButton stays null.
            if (ribbonForm.TabStripAccessToolbar.Items.Any(p => p is RibbonHelpButton))
            {
                return;
            }
            switch (HelpButtonAppendStyle)
            {
                case RibbonHelpButtonAppendStyle.Common:
                case RibbonHelpButtonAppendStyle.SelfCommon:
                    // Common and SelfCommon only insert the button. CommandBinding also binds it
                    // to the view model's CommandHelp.
                    InitHelpButton(ribbonForm);
                    break;
                case RibbonHelpButtonAppendStyle.CommandBinding:
                    InitHelpButton(ribbonForm);
                    commandManager.SetCommandBinding(ribbonHelpButtonHelp, new Data.ObjectBinding(viewModelBindingSource, "CommandHelp"));
                    break;
                default:
                    break;
            }
        }

        private GalroNix.Windows.Forms.Ribbons.RibbonHelpButton ribbonHelpButtonHelp;
        private void InitHelpButton(Ribbon ribbon)
        {
            ribbonHelpButtonHelp = new RibbonHelpButton();
            ribbonHelpButtonHelp.Shortcut = Keys.F1;
            ribbonHelpButtonHelp.Text = "Help";
            ribbon.TabStripAccessToolbar.Items.Insert(0, ribbonHelpButtonHelp);
        }

        private void TryAppendMinimizeSwitchButton()
        {
            if (!AutoAppendMinimizeSwitchButton)
            {
                return;
            }
            Ribbon ribbonForm = GetMainRibbon();
            if (ribbonForm == null)
            {
                return;
            }
            if (ribbonForm.TabStripAccessToolbar.Items.Any(p => p is RibbonMinimizeSwitchButton))
            {
                return;
            }
            // Counts the leading help buttons so the switch goes right after them. Example: a
            // toolbar of Help, Save gives index 1 and ends up as Help, switch, Save.
            int index = 0;
            foreach (var item in ribbonForm.TabStripAccessToolbar.Items)
            {
                if (!(item is RibbonHelpButton))
                {
                    break;
                }
                index++;
            }
            InitSwitchButton();
            ribbonForm.TabStripAccessToolbar.Items.Insert(index, ribbonMinimizeSwitchButton1);
        }

        private bool m_AutoAppendMinimizeSwitchButton = true;
        [System.ComponentModel.DefaultValue(true)]
        public bool AutoAppendMinimizeSwitchButton { get {
            return m_AutoAppendMinimizeSwitchButton;
        } set {
            if (m_AutoAppendMinimizeSwitchButton == value)
            {
                return;
            }
            m_AutoAppendMinimizeSwitchButton = value;
        } }
        /// <summary>
        /// Created in OnShown only when the switch is appended. Until then it stays null, like the
        /// other button properties.
        /// </summary>
        private RibbonMinimizeSwitchButton ribbonMinimizeSwitchButton1;
        public RibbonMinimizeSwitchButton MinimizeSwitchButton { get { return ribbonMinimizeSwitchButton1; } }
        private void InitSwitchButton()
        {
            ribbonMinimizeSwitchButton1 = new RibbonMinimizeSwitchButton();
            ribbonMinimizeSwitchButton1.Key = "ribbonMinimizeSwitchButton1";
            ribbonMinimizeSwitchButton1.Name = "ribbonMinimizeSwitchButton1";
            ribbonMinimizeSwitchButton1.Shortcut = Keys.Control | Keys.F1;
        }

        private RibbonTouchButtonAppendStyle m_TouchButtonAppendStyle = RibbonTouchButtonAppendStyle.Auto;
        [System.ComponentModel.DefaultValue(typeof(RibbonTouchButtonAppendStyle), "Auto")]
        public RibbonTouchButtonAppendStyle TouchButtonAppendStyle
        {
            get { return m_TouchButtonAppendStyle; }
            set
            {
                if (m_TouchButtonAppendStyle == value)
                {
                    return;
                }
                m_TouchButtonAppendStyle = value;
            }
        }
        public RibbonTouchButton RibbonTouchButton
        {
            get { return ribbonTouchButtonTouch; }
        }
        public RibbonTouchMenuItem RibbonTouchMenuItem
        {
            get { return ribbonTouchMenuItem; }
        }
        private void TryAppendTouchButton()
        {
            if (TouchButtonAppendStyle == RibbonTouchButtonAppendStyle.No)
            {
                return;
            }
            // Auto adds the touch button only when touch-mode support is enabled. Any style other
            // than No and Auto adds it unconditionally.
            if (TouchButtonAppendStyle == RibbonTouchButtonAppendStyle.Auto
                && !TouchModeManager.Default.EnabledTouchModeSupport)
            {
                return;
            }
            Ribbon ribbonForm = GetMainRibbon();
            if (ribbonForm == null)
            {
                return;
            }
            if (ribbonForm.TabStripAccessToolbar.Items.Any(p => p is RibbonTouchButton))
            {
                return;
            }
            InitTouchButton(ribbonForm);
        }
        private GalroNix.Windows.Forms.Ribbons.RibbonTouchButton ribbonTouchButtonTouch;
        private GalroNix.Windows.Forms.Ribbons.RibbonTouchMenuItem ribbonTouchMenuItem;

        private void InitTouchButton(Ribbon ribbon)
        {
            ribbonTouchButtonTouch = new RibbonTouchButton();
            ribbon.TabStripAccessToolbar.Items.Insert(0, ribbonTouchButtonTouch);

            ribbonTouchMenuItem = new RibbonTouchMenuItem();
            // A separator is added only when the application menu already has items, so the menu
            // never starts with a separator.
            if (ribbon.ApplicationMenu.DropDown.MenuItems.Count > 0)
            {
                ribbon.ApplicationMenu.DropDown.MenuItems.Add(new RibbonSeparator());
            }
            ribbon.ApplicationMenu.DropDown.MenuItems.Add(ribbonTouchMenuItem);
        }

        private RibbonTopMostButtonAppendStyle m_TopMostButtonAppendStyle = RibbonTopMostButtonAppendStyle.No;
        [System.ComponentModel.DefaultValue(typeof(RibbonTopMostButtonAppendStyle), "No")]
        public RibbonTopMostButtonAppendStyle TopMostButtonAppendStyle
        {
            get { return m_TopMostButtonAppendStyle; }
            set
            {
                if (m_TopMostButtonAppendStyle == value)
                {
                    return;
                }
                m_TopMostButtonAppendStyle = value;
            }
        }
        public RibbonTopMostButton RibbonTopMostButton
        {
            get { return ribbonTopMostButtonTopMost; }
        }
        private void TryAppendTopMostButton()
        {
            // Defaults to No, so the top-most button is added only when a form opts in.
            if (TopMostButtonAppendStyle == RibbonTopMostButtonAppendStyle.No)
            {
                return;
            }
            Ribbon ribbonForm = GetMainRibbon();
            if (ribbonForm == null)
            {
                return;
            }
            if (ribbonForm.TabStripAccessToolbar.Items.Any(p => p is RibbonTopMostButton))
            {
                return;
            }
            InitTopMostButton(ribbonForm);
        }
        private GalroNix.Windows.Forms.Ribbons.RibbonTopMostButton ribbonTopMostButtonTopMost;
        private void InitTopMostButton(Ribbon ribbon)
        {
            ribbonTopMostButtonTopMost = new RibbonTopMostButton();
            ribbon.TabStripAccessToolbar.Items.Insert(0, ribbonTopMostButtonTopMost);
        }
    }
}
