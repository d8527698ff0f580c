extern alias WeUninstaller;

namespace GalroNix.Tests.WeUninstaller
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using GalroNix.Tests.Controls;
    using Microsoft.Win32;
    using Xunit;
    using ItemEditDialog = WeUninstaller::App.Editing.ItemEditDialog;
    using StartupCategory = WeUninstaller::StartupManager.StartupCategory;
    using StartupEntry = WeUninstaller::StartupManager.StartupEntry;
    using StartupManagerViewModel = WeUninstaller::StartupManager.StartupManagerViewModel;
    using StartupManagerForm = WeUninstaller::StartupManager.StartupManagerForm;
    using StartupCommands = WeUninstaller::StartupManagement.StartupCommands;
    using GalroNix.Windows.Forms.Tree;

    /// <summary>
    /// The startup manager over Run and RunOnce values and a startup-folder file planted for it:
    /// what it lists, and the edits it makes to them.
    /// </summary>
    public class StartupManagerTests : IDisposable
    {
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        const string RunOnceKey = @"Software\Microsoft\Windows\CurrentVersion\RunOnce";
        readonly string shortcut = Path.Combine(StartupCategory.UserStartupFolder, "WeUninstallerTest Notes.desktop");
        readonly StartupManagerViewModel model = new StartupManagerViewModel();

        public StartupManagerTests()
        {
            using (var run = Registry.CurrentUser.CreateSubKey(RunKey))
                run.SetValue("WeUninstallerTest.Tool", "/opt/tool/tool.sh --tray");
            using (var once = Registry.CurrentUser.CreateSubKey(RunOnceKey))
                once.SetValue("WeUninstallerTest.Once", "/opt/tool/setup.sh --finish");
            Directory.CreateDirectory(StartupCategory.UserStartupFolder);
            File.WriteAllText(shortcut, "[Desktop Entry]\nExec=/opt/notes/notes\n");
            model.LoadItems();
        }

        public void Dispose()
        {
            foreach (var keyName in new[] { RunKey, RunKey + @"\Disabled", RunOnceKey })
            {
                using (var key = Registry.CurrentUser.OpenSubKey(keyName, true))
                {
                    foreach (var name in key == null ? new string[0] : key.GetValueNames().Where(n => n.StartsWith("WeUninstallerTest.")))
                        key.DeleteValue(name);
                }
            }
            foreach (var file in Directory.GetFiles(StartupCategory.UserStartupFolder, "WeUninstallerTest*", SearchOption.AllDirectories))
                File.Delete(file);
        }

        StartupEntry Entry(string name)
        {
            return model.Categories.SelectMany(c => c.Entries).Single(e => e.NativeName == name);
        }

        void Select(object row)
        {
            model.SelectedLocationInformationSortDescriptions = new[] { row };
        }

        static object Value(string keyName, string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(keyName))
                return key == null ? null : key.GetValue(name);
        }

        [Fact]
        public void TheUtilitiesTabOpensTheStartupManagerWithTheEntriesInItsTree()
        {
            User.Startup();
            new StartupCommands().CommandShowStartupManager.Execute();
            using (var form = Application.OpenForms.OfType<StartupManagerForm>().Single())
            {
                Application.DoEvents();
                var tree = FormTester.Field<TreeViewAdv>(form, "contentTree");
                tree.ExpandAll();
                var names = tree.AllNodes.Select(n => FormTester.Field<NodeTextBox>(form, "titleColumn").GetLabel(n, false)).ToList();
                Assert.Contains("Run once (current user)", names);
                Assert.Contains("WeUninstallerTest.Once", names);
                Assert.Contains("WeUninstallerTest Notes.desktop", names);
            }
        }

        [Fact]
        public void ItListsTheRunAndRunOnceValuesAndTheStartupFolderFiles()
        {
            Assert.Equal("Run (current user)", Entry("WeUninstallerTest.Tool").Category);
            Assert.Equal("/opt/tool/setup.sh --finish", Entry("WeUninstallerTest.Once").Command);
            Assert.Equal("Startup folder", Entry("WeUninstallerTest Notes.desktop").Category);
            Assert.Equal("WeUninstallerTest Notes", Entry("WeUninstallerTest Notes.desktop").Name);

            model.Search("setup.sh");
            Assert.Equal(new[] { "WeUninstallerTest.Once" }, model.Categories.SelectMany(c => c.Items).Select(e => e.NativeName).Where(n => n.StartsWith("WeUninstallerTest")).ToArray());
        }

        [Fact]
        public void DisablingSetsTheEntryAsideWhereWindowsDoesNotLookAndEnablingBringsItBack()
        {
            Select(Entry("WeUninstallerTest.Tool"));
            model.CommandDisableSelected.Execute();
            Assert.Null(Value(RunKey, "WeUninstallerTest.Tool"));
            Assert.Equal("/opt/tool/tool.sh --tray", Value(RunKey + @"\Disabled", "WeUninstallerTest.Tool"));
            Assert.False(Entry("WeUninstallerTest.Tool").IsEnabled);

            Select(Entry("WeUninstallerTest Notes.desktop"));
            model.CommandDisableSelected.Execute();
            Assert.False(File.Exists(shortcut));
            Assert.False(Entry("WeUninstallerTest Notes.desktop").IsEnabled);

            Select(Entry("WeUninstallerTest.Tool"));
            model.CommandEnableSelected.Execute();
            Assert.Equal("/opt/tool/tool.sh --tray", Value(RunKey, "WeUninstallerTest.Tool"));
            Assert.Null(Value(RunKey + @"\Disabled", "WeUninstallerTest.Tool"));
            Assert.True(Entry("WeUninstallerTest.Tool").IsEnabled);
        }

        /// <summary>Fills the item editor and presses OK, as a user does.</summary>
        static void Fill(Form window, string name, string command, string keyType)
        {
            var dialog = (ItemEditDialog)window;
            FormTester.Field<TextBox>(dialog, "subKey").Text = name;
            FormTester.Field<TextBox>(dialog, "valueData").Text = command;
            FormTester.Field<ComboBox>(dialog, "keyType").SelectedItem = keyType;
            // Leaving the boxes hands their text to the editor's model.
            dialog.ValidateChildren();
            FormTester.Field<Button>(dialog, "okButton").PerformClick();
        }

        [Fact]
        public void EditingRenamesTheEntryAndItsKindMovesItToTheOtherKey()
        {
            Select(Entry("WeUninstallerTest.Once"));
            using (var user = new User(window => Fill(window, "WeUninstallerTest.Renamed", "/opt/tool/setup.sh", "Run")))
                model.CommandOpen.Execute();
            Assert.Null(Value(RunOnceKey, "WeUninstallerTest.Once"));
            Assert.Equal("/opt/tool/setup.sh", Value(RunKey, "WeUninstallerTest.Renamed"));
            Assert.Equal("Run (current user)", Entry("WeUninstallerTest.Renamed").Category);
        }

        [Fact]
        public void OpeningAStartupKeyAddsAnEntryToIt()
        {
            Select(model.Categories.First(c => c.Name == "Run once (current user)"));
            using (var user = new User(window => Fill(window, "WeUninstallerTest.Added", "/opt/added.sh", "RunOnce")))
                model.CommandOpen.Execute();
            Assert.Equal("/opt/added.sh", Value(RunOnceKey, "WeUninstallerTest.Added"));
        }

        [Fact]
        public void AnEmptyNameIsAskedForAndNothingIsWritten()
        {
            Select(Entry("WeUninstallerTest.Tool"));
            string message = null;
            using (var user = new User(window =>
            {
                if (window is ItemEditDialog)
                {
                    Fill(window, " ", "/opt/other.sh", "Run");
                    FormTester.Field<Button>(window, "cancelButton").PerformClick();
                }
                else
                {
                    message = FormTester.Field<string>(window, "msgbox_text");
                    User.Press(window, DialogResult.OK);
                }
            }))
            {
                model.CommandOpen.Execute();
                Assert.Equal(2, user.Windows.Count);
            }
            Assert.Equal("Enter a name for the startup item.", message);
            Assert.Equal("/opt/tool/tool.sh --tray", Value(RunKey, "WeUninstallerTest.Tool"));
        }

        [Fact]
        public void DeletingRemovesTheValueAndTheFile()
        {
            model.SelectedLocationInformationSortDescriptions = new object[] { Entry("WeUninstallerTest.Tool"), Entry("WeUninstallerTest Notes.desktop") };
            using (var user = new User(box => User.Press(box, DialogResult.Yes)))
                model.CommandDeleteSelected.Execute();
            Assert.Null(Value(RunKey, "WeUninstallerTest.Tool"));
            Assert.False(File.Exists(shortcut));
            Assert.Equal("/opt/tool/setup.sh --finish", Value(RunOnceKey, "WeUninstallerTest.Once"));
        }
    }
}
