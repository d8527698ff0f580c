namespace GalroNix.Tests.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using GalroNix.Windows;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Widgets;
    using GalroNix.Windows.Views;

    /// <summary>
    /// Answers the windows that open while a modal call runs, as a user at the screen would: each
    /// new visible window is handed once to the answer, from that window's own message loop. A
    /// window still open after the patience runs out is closed and GaveUp is set, so a call that
    /// hangs fails its test instead of the run.
    /// </summary>
    internal sealed class User : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly Stopwatch clock = Stopwatch.StartNew();
        public readonly List<Form> Windows = new List<Form>();
        public bool GaveUp;

        public User(Action<Form> answer, int patienceSeconds = 8)
        {
            Startup();
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.IsHandleCreated).ToArray();
                foreach (var form in open.Where(f => !Windows.Contains(f)))
                {
                    Windows.Add(form);
                    form.BeginInvoke(new Action(() => answer(form)));
                }
                if (!GaveUp && clock.Elapsed.TotalSeconds > patienceSeconds)
                {
                    GaveUp = true;
                    foreach (var form in open)
                    {
                        if (form is MetroProgressForm) ((MetroProgressForm)form).CloseOK();
                        else if (form is IWaiter) ((IWaiter)form).CloseOK();
                        else form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Presses the window's button that ends it with the given result.</summary>
        public static void Press(Control window, DialogResult result)
        {
            var button = Controls(window).OfType<IButtonControl>().First(b => b.DialogResult == result
                || ((Control)b).Text.Replace("&", "") == result.ToString());
            button.PerformClick();
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in Controls(child))
                    yield return inner;
            }
        }

        /// <summary>Joins the Windows Forms parts as a product's start does, once a process.</summary>
        public static void Startup()
        {
            if (!(ViewModelService.Default.Service is WinFormViewModelService))
                WinFormAppRuntime.Startup(false);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
