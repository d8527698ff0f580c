extern alias PelvaRio;

namespace GalroNix.Tests.PelvaRio
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.AppFramework;
    using GalroNix.Windows.Forms.Views;
    using PelvaRio::Main;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>PelvaRio's start and its cleaner over startup values planted in the emulated registry.</summary>
    public class CleanerTests : IDisposable
    {
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        const string RunOnceKey = @"Software\Microsoft\Windows\CurrentVersion\RunOnce";
        readonly string dir = Path.Combine(Path.GetTempPath(), "pelvario-tests-" + Guid.NewGuid().ToString("N"));

        public CleanerTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "with space"));
            File.WriteAllText(Path.Combine(dir, "present.sh"), "");
            File.WriteAllText(Path.Combine(dir, "with space", "tool.sh"), "");
            using (var run = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                run.SetValue("PelvaRioTest.Present", Path.Combine(dir, "present.sh") + " --quiet");
                run.SetValue("PelvaRioTest.Spaces", Path.Combine(dir, "with space", "tool.sh") + " -q");
                run.SetValue("PelvaRioTest.Quoted", "\"" + Path.Combine(dir, "with space", "tool.sh") + "\" /s");
                run.SetValue("PelvaRioTest.Missing", "\"" + Path.Combine(dir, "gone app.sh") + "\" /s");
                run.SetValue("PelvaRioTest.Number", 1);
            }
            using (var once = Registry.CurrentUser.CreateSubKey(RunOnceKey))
            {
                once.SetValue("PelvaRioTest.Once", Path.Combine(dir, "gone-once.sh"));
            }
        }

        public void Dispose()
        {
            foreach (var keyName in new[] { RunKey, RunOnceKey })
            {
                using (var key = Registry.CurrentUser.OpenSubKey(keyName, true))
                {
                    foreach (var name in key.GetValueNames().Where(n => n.StartsWith("PelvaRioTest.")))
                        key.DeleteValue(name);
                }
            }
            Directory.Delete(dir, true);
        }

        static string[] Planted(MainViewModel model)
        {
            return model.Items.Select(e => e.ValueName).Where(n => n.StartsWith("PelvaRioTest.")).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void StartOpensTheCleanerWindowUnlicensed()
        {
            var app = new PelvaRio::Shell.MainApplication();
            using (var form = (Form)typeof(PelvaRio::Shell.MainApplication).GetMethod("CreateMainForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, null))
            {
                Assert.IsType<MainForm>(form);
                Assert.Equal(typeof(MainViewModel), ((ViewModelFormCommon)form).ViewModelType);
            }
            Assert.False(AppContextBase.Current.IsLicensed);
        }

        /// <summary>The window binds its Uninstall button by a name from its string table.</summary>
        [Fact]
        public void TheUninstallButtonRunsTheCommandItsHiddenNameStandsFor()
        {
            GalroNix.Tests.Controls.User.Startup();
            var app = new PelvaRio::Shell.MainApplication();
            using (var form = (MainForm)typeof(PelvaRio::Shell.MainApplication).GetMethod("CreateMainForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app, null))
            {
                form.ViewModel = new MainViewModel();
                var commands = FormTester.Field<GalroNix.Windows.Input.ComponentCommandManager>(form, "commandManager");
                var binding = commands.GetCommandBinding(FormTester.Field<object>(form, "ribbonButtonUninstall"));
                binding.Activate();
                Assert.Same(form.ViewModel.CommandUninstall, binding.Data);
            }
        }

        [Fact]
        public void ScanListsTheStartupValuesWhoseProgramIsMissing()
        {
            var model = new MainViewModel();
            model.Refresh();
            // A command line names its program in quotes, or as the longest leading part that is a
            // file; arguments and values that are no text don't count.
            Assert.Equal(new[] { "PelvaRioTest.Missing", "PelvaRioTest.Once" }, Planted(model));
            Assert.All(model.Items, e => Assert.Equal(ProgramEntry.MissingStatus, e.Status));
        }

        [Fact]
        public void CleanDeletesOnlyTheChosenValues()
        {
            var model = new MainViewModel();
            model.Refresh();
            model.SelectEntry(model.Items.Single(e => e.ValueName == "PelvaRioTest.Missing"));
            model.Clean();

            Assert.Equal(new[] { "PelvaRioTest.Once" }, Planted(model));
            using (var run = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                Assert.Null(run.GetValue("PelvaRioTest.Missing"));
                Assert.NotNull(run.GetValue("PelvaRioTest.Present"));
            }
            model.Refresh();
            Assert.Equal(new[] { "PelvaRioTest.Once" }, Planted(model));
        }

        [Fact]
        public void SearchShowsOnlyTheMatchingEntries()
        {
            var model = new MainViewModel();
            model.Refresh();
            model.Search("gone-once");
            Assert.Equal(new[] { "PelvaRioTest.Once" }, model.WorkingModel.Cast<ProgramEntry>().Select(e => e.ValueName).ToArray());
            model.Search("");
            Assert.Equal(model.Items.Count, model.WorkingModel.Count);
        }
    }
}
