extern alias WeUninstaller;

namespace GalroNix.Tests.WeUninstaller
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.AppFramework;
    using GalroNix.Tests.Controls;
    using GalroNix.Windows.Forms.Views;
    using Microsoft.Win32;
    using Xunit;
    using MainFormViewModel = WeUninstaller::App.Main.MainFormViewModel;
    using MainWindow = WeUninstaller::MainForms.MainWindow;
    using StartupCommands = WeUninstaller::StartupManagement.StartupCommands;

    /// <summary>
    /// WeUninstaller's start and its list of installed programs over uninstall keys planted in the
    /// emulated registry, with uninstallers that are scripts.
    /// </summary>
    public class UninstallerTests : IDisposable
    {
        const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
        readonly string dir = Path.Combine(Path.GetTempPath(), "weuninstaller-tests-" + Guid.NewGuid().ToString("N"));

        public UninstallerTests()
        {
            Directory.CreateDirectory(dir);
            Plant("WeUninstallerTest.Photo", "Photo Tidy", "Tidy Software", "2.4.1", 2048, "\"" + Script("photo-uninstall.sh", "WeUninstallerTest.Photo") + "\" /S");
            Plant("WeUninstallerTest.Broken", "Broken Tool", "Nobody", "0.1", null, Path.Combine(dir, "missing-uninstall.sh"));
            // An update without a name is no program of its own.
            using (var key = Registry.CurrentUser.CreateSubKey(UninstallKey + @"\WeUninstallerTest.KB1"))
                key.SetValue("SystemComponent", 1);
        }

        public void Dispose()
        {
            using (var uninstall = Registry.CurrentUser.OpenSubKey(UninstallKey, true))
            {
                foreach (var name in uninstall.GetSubKeyNames().Where(n => n.StartsWith("WeUninstallerTest.", StringComparison.OrdinalIgnoreCase)))
                    uninstall.DeleteSubKeyTree(name);
            }
            Directory.Delete(dir, true);
        }

        static void Plant(string keyName, string name, string publisher, string version, int? sizeKb, string uninstall)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(UninstallKey + @"\" + keyName))
            {
                key.SetValue("DisplayName", name);
                key.SetValue("Publisher", publisher);
                key.SetValue("DisplayVersion", version);
                if (sizeKb.HasValue)
                    key.SetValue("EstimatedSize", sizeKb.Value, RegistryValueKind.DWord);
                key.SetValue("UninstallString", uninstall);
            }
        }

        /// <summary>An uninstaller that notes its arguments and removes its program's key, as a setup's does.</summary>
        string Script(string name, string keyName)
        {
            string keyFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "registry", "CurrentUser",
                "software", "microsoft", "windows", "currentversion", "uninstall", keyName.ToLowerInvariant());
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > '" + Path.Combine(dir, "ran") + "'\nrm -rf '" + keyFolder + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }

        static string[] Planted(MainFormViewModel model)
        {
            return model.Items.Where(p => p.KeyName.IndexOf("WeUninstallerTest.", StringComparison.OrdinalIgnoreCase) >= 0).Select(p => p.Text).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void StartOpensTheMainWindowOverTheProgramListUnlicensed()
        {
            var startup = new WeUninstaller::GalroNix.WeUninstaller.Startup.AppStartup();
            // Not closed: closing the main window ends the program, and with it this test run.
            var form = (Form)typeof(WeUninstaller::GalroNix.WeUninstaller.Startup.AppStartup).GetMethod("OnCreateMainForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(startup, null);
            Assert.IsType<MainWindow>(form);
            // The startup tab's commands sit beside the list's: one view model serves both.
            Assert.Equal(typeof(StartupCommands), ((ViewModelFormCommon)form).ViewModelType);
            Assert.True(typeof(MainFormViewModel).IsAssignableFrom(typeof(StartupCommands)));
            Assert.False(AppContextBase.Current.IsLicensed);
        }

        [Fact]
        public void TheListShowsTheNamedProgramsOfTheUninstallKeysAndSearchFindsThem()
        {
            var model = new MainFormViewModel();
            model.Refresh();
            Assert.Equal(new[] { "Broken Tool", "Photo Tidy" }, Planted(model));
            var photo = model.Items.Single(p => p.Text == "Photo Tidy");
            Assert.Equal("Tidy Software", photo.Publisher);
            Assert.Equal("2.4.1", photo.Version);
            Assert.Equal(2048 * 1024L, photo.Size);

            model.Search("tidy");
            Assert.Equal(new[] { "Photo Tidy" }, model.WorkingModel.Cast<WeUninstaller::App.Main.InstalledProgram>().Select(p => p.Text).Where(n => n == "Photo Tidy" || n == "Broken Tool").ToArray());
        }

        [Fact]
        public void UninstallRunsTheProgramsUninstallerAndTheListLosesIt()
        {
            var model = new MainFormViewModel();
            model.Refresh();
            model.SelectEntry(model.Items.Single(p => p.Text == "Photo Tidy"));
            using (var user = new User(box => User.Press(box, DialogResult.Yes)))
            {
                model.CommandUninstall.Execute();
                Assert.Single(user.Windows);
            }
            Assert.Equal("/S", File.ReadAllText(Path.Combine(dir, "ran")).Trim());
            Assert.Equal(new[] { "Broken Tool" }, Planted(model));
        }

        [Fact]
        public void AnUninstallerThatIsMissingIsReportedAndTheProgramStays()
        {
            var model = new MainFormViewModel();
            model.Refresh();
            model.SelectEntry(model.Items.Single(p => p.Text == "Broken Tool"));
            // Yes to the question, OK to the error.
            int boxes = 0;
            using (var user = new User(box => User.Press(box, ++boxes == 1 ? DialogResult.Yes : DialogResult.OK)))
            {
                model.CommandUninstall.Execute();
                // The question, then the error.
                Assert.Equal(2, user.Windows.Count);
            }
            Assert.False(model.IsBusy);
            Assert.Equal(new[] { "Broken Tool", "Photo Tidy" }, Planted(model));
        }
    }
}
