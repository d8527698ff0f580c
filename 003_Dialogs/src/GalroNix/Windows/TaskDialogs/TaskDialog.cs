using System;
using System.Windows.Forms;

namespace GalroNix.Windows.TaskDialogs
{
    /// <summary>
    /// The settings of a task dialog, shown by <see cref="Dialogs.TaskDialogForm"/>.
    /// </summary>
    public class TaskDialog
    {
        public string WindowTitle { get; set; }
        public string MainInstruction { get; set; }
        public string Content { get; set; }
        public string ExpandedInformation { get; set; }
        public string ExpandedControlText { get; set; }
        public string CollapsedControlText { get; set; }
        public string Footer { get; set; }
        public string VerificationText { get; set; }
        public bool VerificationFlagChecked { get; set; }
        public TaskDialogIcon MainIcon { get; set; }
        public TaskDialogIcon FooterIcon { get; set; }
        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogButton[] Buttons { get; set; } = new TaskDialogButton[0];
        public TaskDialogButton[] RadioButtons { get; set; } = new TaskDialogButton[0];
        public int DefaultButton { get; set; }
        public int DefaultRadioButton { get; set; }
        public bool UseCommandLinks { get; set; }
        public bool EnableHyperlinks { get; set; }
        public bool AllowDialogCancellation { get; set; }
        public bool CanBeMinimized { get; set; }
        public bool PositionRelativeToWindow { get; set; }
        public bool ExpandFooterArea { get; set; }
        public bool ExpandedByDefault { get; set; }
        public bool ShowProgressBar { get; set; }
        public bool ShowMarqueeProgressBar { get; set; }

        /// <summary>
        /// Called on hyperlink clicks and timer ticks; returning true from a timer tick restarts
        /// the elapsed time.
        /// </summary>
        public TaskDialogCallback Callback { get; set; }
    }

    /// <summary>
    /// A custom button or radio button: the id reported when it is chosen, and its text.
    /// </summary>
    public class TaskDialogButton
    {
        public TaskDialogButton()
        {
        }

        public TaskDialogButton(int id, string text)
        {
            ID = id;
            Text = text;
        }

        public int ID { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// The standard buttons; apart from Close, each has the name of a DialogResult.
    /// </summary>
    [Flags]
    public enum TaskDialogCommonButtons
    {
        None = 0,
        OK = 0x01,
        Yes = 0x02,
        No = 0x04,
        Cancel = 0x08,
        Retry = 0x10,
        Close = 0x20
    }

    public enum TaskDialogIcon
    {
        None,
        Warning,
        Error,
        Information,
        Shield
    }

    public enum TaskDialogNotification
    {
        HyperlinkClicked,
        Timer
    }

    /// <summary>
    /// What happened, the link clicked, or the milliseconds elapsed for a timer tick.
    /// </summary>
    public class NotificationEventArgs : EventArgs
    {
        public TaskDialogNotification Notification { get; set; }
        public string Hyperlink { get; set; }
        public uint Data { get; set; }
    }

    public delegate bool TaskDialogCallback(WindowHandleWrapper window, NotificationEventArgs args, object callbackData);

    /// <summary>
    /// The dialog's window handle as an IWin32Window.
    /// </summary>
    public class WindowHandleWrapper : IWin32Window
    {
        public WindowHandleWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
