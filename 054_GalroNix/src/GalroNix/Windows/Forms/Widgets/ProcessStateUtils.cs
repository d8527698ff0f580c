/*
 * Static helpers that turn a ProcessState into WinForms and taskbar visuals: which input controls
 * are enabled, the status label colour, the image bound to a PictureBox, and the taskbar progress
 * state. The state-based SetInputControlsEnabled overloads all funnel into the bool overload, so a
 * state is reduced to enabled or disabled before any control is touched.
 */
using System.Collections;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    public static class ProcessStateUtils
    {
        /// <summary>
        /// These shared, writable colours are read by SetStatusLabelColor, so changing them affects
        /// every later call.
        /// </summary>
        public static System.Drawing.Color StatusNormalColor = System.Drawing.Color.DarkBlue;
        public static System.Drawing.Color StatusErrorColor = System.Drawing.Color.Red;

        public static string TextCanceling { get { return Properties.Resources.Canceling; } }
        public static string TextProcessing { get { return Properties.Resources.Processing; } }
        public static string TextSuccesss { get { return Properties.Resources.Successs; } }

        #region SetBindings

        /// <summary>
        /// Only direct children of parent are visited; controls nested inside panels or group boxes
        /// are not reached.
        /// </summary>
        public static void SetInputControlsEnabled(Control parent, GalroNix.Windows.ProcessState state)
        {
            SetInputControlsEnabled(parent.Controls, state);
        }

        /// <summary>
        /// This routes through the input-only overload, so among the given controls only text
        /// boxes, radio buttons and check boxes change.
        /// </summary>
        public static void SetControlsEnabled(GalroNix.Windows.ProcessState state, params Control[] controls)
        {
            SetInputControlsEnabled(controls, state);
        }
        public static void SetInputControlsEnabled(IEnumerable controls, GalroNix.Windows.ProcessState state)
        {
            // Idle and Error enable the inputs; Processing and Successs disable them.
            SetInputControlsEnabled(controls, state != GalroNix.Windows.ProcessState.Processing && state != GalroNix.Windows.ProcessState.Successs);
        }

        public static void SetInputControlsEnabled(IEnumerable controls, bool enabled)
        {
            foreach (var ctrl in controls) {
                // Items of any other type, such as buttons, are left as they are.
                if (ctrl is TextBoxBase || ctrl is RadioButton || ctrl is CheckBox) {
                    (ctrl as Control).Enabled = enabled;
                }
            }
        }
        /// <summary>
        /// Every item must be a Control, since each one is cast with as and then dereferenced.
        /// </summary>
        public static void SetControlsEnabled(IEnumerable controls, bool enabled)
        {
            foreach (var ctrl in controls) {
                (ctrl as Control).Enabled = enabled;
            }
        }

        public static void SetPictureBoxBinding(PictureBox control, object dataSource)
        {
            // Binds the PictureBox Image to the data source's State member, with
            // ConvertStateToImage supplying the picture for each state value.
            control.DataBindings.Add(
                new BindingEx("Image", dataSource, "State",
                                (f) => { return ConvertStateToImage(f); })
                        );
        }

        #endregion

        public static void SetStatusLabelColor(Control control, GalroNix.Windows.ProcessState state = GalroNix.Windows.ProcessState.Idle)
        {
            // Only Error gets the error colour; every other state, including the Idle default,
            // uses the normal colour.
            if (state == GalroNix.Windows.ProcessState.Error) {
                control.ForeColor = StatusErrorColor;
            } else {
                control.ForeColor = StatusNormalColor;
            }
        }

        public static object ConvertStateToImage(object state)
        {
            // The cast needs a boxed ProcessState; any value outside the listed cases returns
            // null, the same as Idle, meaning no image.
            switch ((GalroNix.Windows.ProcessState)state) {
                case GalroNix.Windows.ProcessState.Idle:
                    return null;
                case GalroNix.Windows.ProcessState.Processing:
                    return Properties.Resources.LoadingCircle;
                case GalroNix.Windows.ProcessState.Error:
                    return Properties.Resources.Cross_32;
                case GalroNix.Windows.ProcessState.Successs:
                    return Properties.Resources.Tick_32;
            }
            return null;
        }

        public static void SetTaskbarState(GalroNix.Windows.ProcessState state, Control control = null)
        {
            if (control == null) {
                // With a control, the progress state is set on the window handle of that control's
                // top-level form.
                GalroNix.Platform.WinSeven.Win7Taskbar.SetProgressState(ConvertState(state));
            } else {
                GalroNix.Platform.WinSeven.Win7Taskbar.SetProgressState(ConvertState(state), control.TopLevelControl.Handle);
            }
        }

        public static TaskbarProgressBarState ConvertState(GalroNix.Windows.ProcessState state)
        {
            // Successs maps to NoProgress like Idle, so only Processing and Error leave a visible
            // taskbar indicator.
            switch (state) {
                case GalroNix.Windows.ProcessState.Idle:
                    return TaskbarProgressBarState.NoProgress;
                case GalroNix.Windows.ProcessState.Processing:
                    return TaskbarProgressBarState.Indeterminate;
                case GalroNix.Windows.ProcessState.Error:
                    return TaskbarProgressBarState.Error;
                case GalroNix.Windows.ProcessState.Successs:
                    return TaskbarProgressBarState.NoProgress;
            }
            return TaskbarProgressBarState.NoProgress;
        }

    }
}
