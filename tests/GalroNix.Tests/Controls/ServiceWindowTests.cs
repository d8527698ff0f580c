namespace GalroNix.Tests.Controls
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Windows;
    using GalroNix.Windows.Forms.Widgets;
    using Xunit;

    /// <summary>
    /// The message, dialog and wait services the products call: each opens its window, and the
    /// user's answer in it comes back to the caller.
    /// </summary>
    public class ServiceWindowTests
    {
        [Fact]
        public void ConfirmAsksInABoxAndReturnsTheAnswer()
        {
            using (var user = new User(box => User.Press(box, DialogResult.No)))
            {
                Assert.False(MessageService.Confirm("Remove the list?"));
                Assert.Single(user.Windows);
                Assert.False(user.GaveUp);
            }
        }

        [Fact]
        public void OpenFileReturnsTheFileTheUserChose()
        {
            var file = Path.Combine(Path.GetTempPath(), "controls-open.pdf");
            File.WriteAllText(file, "%PDF-1.4");
            using (var user = new User(dialog =>
            {
                var name = User.Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = file;
                dialog.AcceptButton.PerformClick();
            }))
            {
                Assert.Equal(file, SystemDialogService.OpenFile(null));
                Assert.False(user.GaveUp);
            }
        }

        [Fact]
        public void ExecuteShowsAWaitWindowAndReturnsTheResult()
        {
            using (var user = new User(window => { }))
            {
                Assert.Equal(42, MethodWaiter.Execute(() => { Thread.Sleep(1500); return 42; }, "Counting"));
                Assert.IsType<WaitForm3>(Assert.Single(user.Windows));
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>A failure reaches the caller whether the method failed at once or after the wait window opened.</summary>
        [Fact]
        public void ExecuteHandsTheMethodsErrorToTheCaller()
        {
            using (new User(window => { }))
            {
                Assert.Throws<IOException>(() => MethodWaiter.Execute(() => { throw new IOException("at once"); }));
                Assert.Throws<IOException>(() => MethodWaiter.Execute(() => { Thread.Sleep(800); throw new IOException("later"); }));
            }
        }

        [Fact]
        public void ProgressWindowShowsTheWorkAndClosesWhenItEnds()
        {
            int reported = 0;
            using (var user = new User(window => { }))
            {
                MethodWaiter.Execute(progress => { for (int i = 0; i <= 100; i += 10) { progress(i); reported = i; Thread.Sleep(100); } }, "Joining");
                Assert.IsType<SessionProgressForm>(Assert.Single(user.Windows));
                Assert.Equal(100, reported);
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>Work that ends before its progress window has opened must not leave the window waiting.</summary>
        [Fact]
        public void ProgressThatEndsAtOnceDoesNotKeepItsWindowOpen()
        {
            using (var user = new User(window => { }))
            {
                MethodWaiter.Execute(progress => { }, "Quick", 0);
                Assert.False(user.GaveUp);
            }
        }

        [Fact]
        public void CancelInTheProgressWindowStopsTheWorkAfterConfirming()
        {
            int reached = 0;
            using (var user = new User(window =>
            {
                if (window is SessionProgressForm) User.Press(window, DialogResult.Cancel);
                else User.Press(window, DialogResult.Yes);
            }))
            {
                Assert.Throws<UserCancelException>(() => MethodWaiter.Execute(progress =>
                {
                    for (int i = 0; i <= 100; i++) { if (progress(i)) return; reached = i; Thread.Sleep(100); }
                }, "Joining"));
                Thread.Sleep(500);
                Assert.InRange(reached, 1, 60);
                Assert.Equal(new[] { "SessionProgressForm", "MessageBoxForm" }, user.Windows.Select(w => w.GetType().Name));
                Assert.False(user.GaveUp);
            }
        }

        [Fact]
        public void DecliningToCancelAsksOnceAndLetsTheWorkFinish()
        {
            int reached = 0;
            using (var user = new User(window =>
            {
                if (window is SessionProgressForm) User.Press(window, DialogResult.Cancel);
                else User.Press(window, DialogResult.No);
            }))
            {
                MethodWaiter.Execute(progress =>
                {
                    for (int i = 0; i <= 20; i++) { if (progress(i)) return; reached = i; Thread.Sleep(100); }
                }, "Joining");
                Assert.Equal(20, reached);
                Assert.Equal(new[] { "SessionProgressForm", "MessageBoxForm" }, user.Windows.Select(w => w.GetType().Name));
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>
        /// Asked on the window's thread or from a worker (as the merge asks while it runs), the
        /// prompt names the file, without its folder, and returns what the user typed.
        /// </summary>
        [Fact]
        public void FilePasswordIsAskedByNameAndReturnedAsTyped()
        {
            const string file = "/home/ann/private/report.pdf";
            using (var host = new Form())
            using (var user = new User(window =>
            {
                if (window == host) return;
                FormTester.Field<TextBox>(window, "textBoxInput").Text = "s3cret";
                User.Press(window, DialogResult.OK);
            }))
            {
                host.Show();
                Assert.Equal("s3cret", CommonWidgetService.InputFilePassword(file));

                string fromWorker = null;
                var worker = new Thread(() => fromWorker = CommonWidgetService.InputFilePassword(file));
                worker.Start();
                while (worker.IsAlive) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.Equal("s3cret", fromWorker);

                var asked = user.Windows.Where(w => w != host).Select(w => w.Text).ToArray();
                Assert.Equal(2, asked.Length);
                Assert.All(asked, text => { Assert.Contains("report.pdf", text); Assert.DoesNotContain("private", text); });
            }
        }
    }
}
