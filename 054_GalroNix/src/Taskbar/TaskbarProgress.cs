/*
 * Sets the taskbar progress state and value through the Windows API Code Pack TaskbarManager.
 * Every setter returns without acting when TaskbarManager.IsPlatformSupported is false. The handle
 * helpers find a window handle from the active form or from a control's form.
 * SetTaskbarStateForControl uses that handle to choose between the two state setters, and both end
 * at TaskbarManager.Instance.SetProgressState.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace Taskbar
{
    public static class TaskbarProgress
    {
        public static void SetTaskbarState(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState state)
        {
            // APIがそもそもサポートされていない環境用に
            // nullチェックをかけている
            if (!TaskbarManager.IsPlatformSupported)
            {
                return;
            }
            TaskbarProgress.SetTaskbarStateForHandle(state, System.IntPtr.Zero);
        }
        public static System.IntPtr GetActiveHandle()
        {
            System.IntPtr result = System.IntPtr.Zero;

            // A handle is returned only when an active form exists and is visible. Otherwise the
            // result is IntPtr.Zero.
            if ((null != Form.ActiveForm) && Form.ActiveForm.Visible)
            {
                result = Form.ActiveForm.Handle;
            }

            return result;
        }
        public static void SetTaskbarStateForHandle(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState state, System.IntPtr handle)
        {
            // APIがそもそもサポートされていない環境用に
            // nullチェックをかけている
            if (!TaskbarManager.IsPlatformSupported)
            {
                return;
            }
            TaskbarManager.Instance.SetProgressState(state);
        }
        public static void SetTaskbarValue(int currentValue, int maximumValue)
        {
            // APIがそもそもサポートされていない環境用に
            // nullチェックをかけている
            if (!TaskbarManager.IsPlatformSupported)
            {
                return;
            }
            // For example, (30, 100) shows the bar at 30 percent.
            TaskbarManager.Instance.SetProgressValue(currentValue, maximumValue);
        }
        public static void SetTaskbarStateForControl(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState state, Control control)
        {
            var handle = TaskbarProgress.GetControlHandle(control);
            // IntPtr.Zero means no form was found, so the state is set without a handle.
            if (handle != IntPtr.Zero)
            {
                TaskbarProgress.SetTaskbarStateForHandle(state, handle);
                return;
            }
            TaskbarProgress.SetTaskbarState(state);
        }
        public static System.IntPtr GetControlHandle(Control control)
        {
            try
            {
                var owner = default(Control);
                if (control != null)
                {
                    // FindForm returns null when the control is not on a Form, so TopLevelControl
                    // is tried next.
                    owner = control.FindForm();
                    if (owner == null)
                    {
                        owner = control.TopLevelControl;
                    }
                }

                if(owner != null)
                    return owner.Handle;
            
                return IntPtr.Zero;
            }
            catch (Exception)
            {
                // Any exception while resolving the handle yields IntPtr.Zero instead of
                // propagating.
                return IntPtr.Zero;
            }
        }
    }
}
