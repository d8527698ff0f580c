/*
 * Reports progress on the Windows taskbar button through the Windows API Code Pack's
 * TaskbarManager, and does nothing when the platform reports no taskbar support. The state and
 * value setters wrap the manager call in try/catch and hand any exception to
 * ExceptionService.Swallow instead of letting it reach the caller. The Control overload first
 * resolves the control's top-level window handle and, if that yields zero, falls back to the
 * state-only overload.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using GalroNix.Windows;
using Microsoft.WindowsAPICodePack.Taskbar;
using GalroNix.Framework.Services;


namespace GalroNix.Platform.WinSeven
{
    // http://stackoverflow.com/questions/4764618/c-forms-taskbar-progress-indicator-in-windows-7
    // http://stackoverflow.com/questions/980536/is-it-possible-to-set-a-windows-forms-taskbar-progress-indicator

    public static class Win7Taskbar
    {
        public static void SetProgressState(TaskbarProgressBarState state)
        {
            if(!TaskbarManager.IsPlatformSupported) return;
            SetProgressState(state, IntPtr.Zero);
        }
        public static IntPtr DefaultTaskBarWindowHandle
        {
            get
            {
                // The result stays zero off the UI thread, or when Form.ActiveForm is null because
                // no form of this application is active.
                IntPtr hWindow = IntPtr.Zero;
                if (Form.ActiveForm != null && ApplicationService.IsUIThread)
                    hWindow = Form.ActiveForm.Handle;
                return hWindow;
            }
        }

        // WARNING: WINAPI assemblies, which run from different processes, can call this method freezing the calling process, when called from CLR assembly
        public static void SetProgressState(TaskbarProgressBarState state, IntPtr windowHandle)
        {
            if(!TaskbarManager.IsPlatformSupported) return;
            try
            {
                TaskbarManager.Instance.SetProgressState(state);
            }
            catch (Exception ex)
            {
                // A taskbar failure is passed to ExceptionService.Swallow rather than thrown, so a
                // progress update does not interrupt the caller's work.
                ExceptionService.Swallow(ex);
            }
        }
        // WARNING: Use only when APICodePack is installed from Nuget
        public static void SetProgressValue(int currentValue, int maximumValue)
        {
            if(!TaskbarManager.IsPlatformSupported) return;

            try
            {
                // The manager fills the bar in proportion to currentValue over maximumValue; for
                // example, 25 of 100 fills a quarter of the button.
                TaskbarManager.Instance.SetProgressValue(currentValue, maximumValue);
            }
            catch (Exception ex)
            {
                ExceptionService.Swallow(ex);
            }
        }

        public static void SetProgressState(TaskbarProgressBarState state, Control control)
        {
            try
            {
                IntPtr hWindow = GetWindowHandle(control);
                // A zero handle means no top-level window was found, so the state-only overload is
                // used instead; both paths check platform support.
                if (hWindow != IntPtr.Zero)
                    SetProgressState(state, hWindow);
                else
                    SetProgressState(state);
            }
            catch (Exception ex)
            {
                ExceptionService.Swallow(ex);
            }
        }

        /// <summary>
        /// Returns the handle of the control's TopLevelControl, or IntPtr.Zero when control is
        /// null, has no top-level control, or reading the handle throws.
        /// </summary>
        public static IntPtr GetWindowHandle(Control control)
        {
            try
            {
                Control top = null;
                if (control != null)
                {
                    control.FindForm();
                    if (top == null)
                        top = control.TopLevelControl;
                }
                if (top != null)
                    return top.Handle;
                return IntPtr.Zero;
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }
        }

    }
}
