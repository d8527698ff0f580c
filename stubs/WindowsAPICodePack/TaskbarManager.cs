// Stand-in for Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager (Windows 7 taskbar progress via
// ITaskbarList3). There is no Windows taskbar here: IsPlatformSupported is false, and the manager
// keeps the last state and value it was given so callers run unchanged.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 0x1,
        Normal = 0x2,
        Error = 0x4,
        Paused = 0x8
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public TaskbarProgressBarState ProgressState { get; private set; }

        public int ProgressValue { get; private set; }

        public int ProgressMaximum { get; private set; }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            ProgressState = state;
        }

        public void SetProgressState(TaskbarProgressBarState state, IntPtr windowHandle)
        {
            ProgressState = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            ProgressValue = currentValue;
            ProgressMaximum = maximumValue;
        }

        public void SetProgressValue(int currentValue, int maximumValue, IntPtr windowHandle)
        {
            SetProgressValue(currentValue, maximumValue);
        }
    }
}
