namespace GalroNix.Tests.WeZipEasy
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using App.Presentation;
    using Compression;
    using FolderBrowser;
    using GalroNix.AppFramework;
    using GalroNix.Forms.Browser;
    using GalroNix.Forms.Password;
    using GalroNix.Framework;
    using GalroNix.Framework.Collections;
    using GalroNix.Tests.Controls;
    using GalroNix.WeZipEasy.Domain;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms.Widgets;
    using SevenZip;
    using SharpCompress.Common;
    using SharpCompress.Writers;
    using Xunit;

    public class WeZipEasyTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "wezipeasy-tests-" + Guid.NewGuid().ToString("N"));
        readonly AppContextBase context = AppContextBase.Current;

        public WeZipEasyTests()
        {
            Directory.CreateDirectory(dir);
            User.Startup();
            // The test host has no entry assembly to look for a portable marker beside.
            PortableUtils.PortableType = PortableUtils.PortableType ?? PortableTypes.Fixed;
            // As WeZipEasy's start makes it.
            AppContextBase.Current = AppContextCommonGeneric<DefaultPaths>.Default;
        }

        public void Dispose()
        {
            // A finished job's progress window closes through its thread's message queue, which ends with the test.
            foreach (var window in Application.OpenForms.OfType<SessionProgressForm>().ToArray())
                window.CloseOK();
            // Other products' tests find their own app context current.
            AppContextBase.Current = context;
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>What a window says: a message box's text, else its controls' texts.</summary>
        static string TextOf(Form window)
        {
            FieldInfo message = window.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(window) : string.Join(" ", User.Controls(window).Select(c => c.Text));
        }

        /// <summary>Closes each window that opens (the progress windows close themselves).</summary>
        static User Closer(List<string> texts = null)
        {
            return new User(window =>
            {
                if (window is SessionProgressForm)
                    return;
                if (texts != null)
                    texts.Add(TextOf(window));
                window.DialogResult = DialogResult.Cancel;
            }, 30);
        }

        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>Compresses through the program's controller and waits for its end.</summary>
        static void Compress(Action start)
        {
            bool finished = false;
            EventHandler handler = (s, e) => finished = true;
            ArchiveController.Default.Finished += handler;
            try
            {
                start();
                WaitFor(() => finished);
            }
            finally
            {
                ArchiveController.Default.Finished -= handler;
            }
        }

        static string Read(string archive, string entry)
        {
            using (var extractor = new SevenZipExtractor(archive))
            {
                string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                extractor.ExtractFiles(target, entry);
                string text = File.ReadAllText(Path.Combine(target, entry));
                Directory.Delete(target, true);
                return text;
            }
        }

        /// <summary>The output's format follows the extension chosen in the save dialog, for each format offered.</summary>
        [Fact]
        public void ZipsFilesInTheFormatOfTheChosenExtension()
        {
            string file = Write("notes.txt", "zip me");
            var signatures = new Dictionary<string, Func<byte[], bool>>
            {
                { ".zip", b => b[0] == 'P' && b[1] == 'K' },
                { ".7z", b => b[0] == '7' && b[1] == 'z' && b[2] == 0xBC },
                { ".tar", b => Encoding.ASCII.GetString(b, 0, 9) == "notes.txt" && b.Length % 512 == 0 },
                { ".gz", b => b[0] == 0x1F && b[1] == 0x8B },
                { ".bz2", b => b[0] == 'B' && b[1] == 'Z' && b[2] == 'h' },
                { ".xz", b => b[0] == 0xFD && b[1] == '7' && b[2] == 'z' && b[3] == 'X' },
            };
            using (var user = Closer())
            {
                foreach (var format in signatures)
                {
                    string output = Path.Combine(dir, "out" + format.Key);
                    Compress(() => ArchiveController.Default.CompressToArchive(output, new[] { file }, false));
                    Assert.True(format.Value(File.ReadAllBytes(output)), format.Key);
                    if (format.Key == ".zip" || format.Key == ".7z" || format.Key == ".tar")
                        Assert.Equal("zip me", Read(output, "notes.txt"));
                }
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>A folder is zipped beside itself with its name kept as the root; a second zip of it takes a free name.</summary>
        [Fact]
        public void ZipsAFolderBesideItUnderAFreeName()
        {
            Write("project/readme.txt", "read me");
            Write("project/sub/inner.txt", "inner");
            string folder = Path.Combine(dir, "project");
            using (var user = Closer())
            {
                Compress(() => ArchiveController.Default.CompressDirectory(folder));
                string first = Directory.GetFiles(dir).Single();
                Assert.StartsWith(folder, first);
                Assert.Equal("inner", Read(first, "project/sub/inner.txt"));

                Compress(() => ArchiveController.Default.CompressDirectory(folder));
                string second = Directory.GetFiles(dir).Single(f => f != first);
                Assert.Equal(Path.GetExtension(first), Path.GetExtension(second));
                Assert.Equal("read me", Read(second, "project/readme.txt"));
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>Zip and e-mail deletes its archive afterwards: it goes to the trash, where it can be restored.</summary>
        [Fact]
        public void ZipAndEmailMovesItsArchiveToTheTrash()
        {
            string file = Path.Combine(dir, "big.bin");
            var data = new byte[8 << 20];
            new Random(1).NextBytes(data);
            File.WriteAllBytes(file, data);
            string trash = Path.Combine(dir, "data");
            string old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", trash);
            try
            {
                using (var user = Closer())
                {
                    Compress(() => Assert.True(ArchiveController.Default.CompressSelection(new[] { file }, "mail.zip", null, false, true)));
                    Assert.False(File.Exists(Path.Combine(dir, "mail.zip")));
                    Assert.True(File.Exists(Path.Combine(trash, "Trash", "files", "mail.zip")));
                    Assert.False(user.GaveUp);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", old);
            }
        }

        /// <summary>
        /// An encrypted archive asks for its password; a wrong one is told and asked again, the right one extracts.
        /// </summary>
        [Fact]
        public void AWrongPasswordIsToldAndTheRightOneExtracts()
        {
            string archive = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeZipEasy", "locked.zip");
            var passwords = new Queue<string>(new[] { "WRONG", "SECRET" });
            var messages = new List<string>();
            string target = Path.Combine(dir, "out");
            using (var user = new User(window =>
            {
                var asking = window as ShowPasswordForm;
                if (asking != null)
                {
                    asking.InputText = passwords.Dequeue();
                    asking.DialogResult = DialogResult.OK;
                }
                else if (!(window is SessionProgressForm))
                {
                    messages.Add(TextOf(window));
                    window.DialogResult = DialogResult.Cancel;
                }
            }, 30))
            {
                Assert.True(new ArchiveService().Extract(archive, target, null));
                Assert.Empty(passwords);
                Assert.Contains(messages, m => m.Contains("password is wrong"));
                Assert.Equal("inner\n", File.ReadAllText(Path.Combine(target, "sub", "inner.txt")));
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>Testing tells a sound archive from one with damaged data or no archive at all.</summary>
        [Fact]
        public void TestArchiveTellsSoundFromDamaged()
        {
            var random = new Random(2);
            string file = Write("a.txt", new string(Enumerable.Range(0, 20000).Select(i => (char)random.Next(32, 127)).ToArray()));
            string archive = Path.Combine(dir, "a.zip");
            new SevenZipCompressor { ArchiveFormat = OutArchiveFormat.Zip }.CompressFiles(archive, file);
            string damaged = Path.Combine(dir, "damaged.zip");
            byte[] bytes = File.ReadAllBytes(archive);
            for (int i = 10000; i < 10020; i++)
                bytes[i] ^= 0x5A;
            File.WriteAllBytes(damaged, bytes);
            var messages = new List<string>();
            using (var user = Closer(messages))
            {
                Assert.True(new ArchiveService().TestArchive(archive, false));
                Assert.False(new ArchiveService().TestArchive(damaged, false));
                Assert.False(new ArchiveService().TestArchive(file, false));
                Assert.Equal(3, messages.Count);
                Assert.Contains("is sound", messages[0]);
                Assert.Contains("damaged", messages[1]);
                Assert.False(user.GaveUp);
            }
        }

        /// <summary>
        /// The browser builds the folder tree (folders listed after their contents included), goes into folders
        /// and up, and drags out: the chosen entries land in a temp folder under their paths; none escapes it.
        /// </summary>
        [Fact]
        public void BrowserGoesIntoFoldersAndDragsTheChosenEntriesOut()
        {
            string archive = Path.Combine(dir, "tree.zip");
            using (Stream output = File.Create(archive))
            using (var writer = WriterFactory.OpenWriter(output, ArchiveType.Zip, new WriterOptions(CompressionType.Deflate)))
            {
                foreach (var entry in new[] { "a/b/c.txt", "a/", "a/b/", "top.txt", "a/x.txt" })
                {
                    if (entry.EndsWith("/"))
                        writer.WriteDirectory(entry, DateTime.Now);
                    else
                        writer.Write(entry, new MemoryStream(Encoding.ASCII.GetBytes(entry)), DateTime.Now);
                }
            }
            var browser = new ArchiveBrowser();
            browser.OpenArchive(archive);
            Assert.Equal(new[] { "a", "top.txt" }, browser.Files.Select(i => i.Text));

            browser.ExtractItem(browser.Files[0]);
            Assert.Equal(new[] { "..", "b", "x.txt" }, browser.Files.Select(i => i.Text));
            Assert.Equal(new[] { "tree.zip", "a" }, browser.ActiveParentDirectory.GetPathItems().Cast<ArchiveItem>().Select(i => i.Text));

            var chosen = new ExList<ArchiveItem>(new[] { browser.Files[1], browser.Files[2] });
            var data = new FolderBrowserView.FolderDataObject(archive, chosen, "");
            data.PrepareForDrag();
            data.SetPreferredEffect(false);
            string[] dropped = (string[])data.GetData(DataFormats.FileDrop);
            Assert.Equal(new[] { "a/b", "a/x.txt" }, dropped.Select(p => p.Substring(p.Length - Path.GetFileName(p).Length - 2)));
            Assert.Equal("a/b/c.txt", File.ReadAllText(Path.Combine(dropped[0], "c.txt")));
            Assert.Equal("a/x.txt", File.ReadAllText(dropped[1]));

            browser.ExtractItem(ArchiveDirectory.UpFolder);
            Assert.Equal("tree.zip", browser.ActiveParentDirectory.Text);
            Assert.Null(browser.ActiveParentDirectory.Parent);

            string evil = Path.Combine(dir, "evil.zip");
            using (Stream output = File.Create(evil))
            using (var writer = WriterFactory.OpenWriter(output, ArchiveType.Zip, new WriterOptions(CompressionType.Deflate)))
                writer.Write("../evil.txt", new MemoryStream(new byte[1]), DateTime.Now);
            browser.OpenArchive(evil);
            Assert.Throws<IOException>(() => new FolderBrowserView.FolderDataObject(evil, new ExList<ArchiveItem>(browser.Files), ""));
        }

        /// <summary>
        /// Extracting a whole archive goes into a folder named after it in the output location the settings
        /// choose; the name stays free the second time.
        /// </summary>
        [Fact]
        public void ExtractArchiveGoesToTheChosenOutputFolder()
        {
            string file = Write("src/readme.txt", "read me");
            string archive = Path.Combine(dir, "src", "docs.zip");
            new SevenZipCompressor { ArchiveFormat = OutArchiveFormat.Zip }.CompressFiles(archive, file);
            string output = Path.Combine(dir, "output");
            Directory.CreateDirectory(output);
            var window = new Shell.MainWindow { OutputLocationMode = OutputLocationMode.SpecifiedFolder, OutputFolder = output };
            try
            {
                using (var user = Closer())
                {
                    Assert.True(new ArchiveService().ExtractArchive(archive, null));
                    Assert.True(new ArchiveService().ExtractArchive(archive, null));
                    string[] folders = Directory.GetDirectories(output).OrderBy(f => f.Length).ToArray();
                    Assert.Equal(Path.Combine(output, "docs"), folders[0]);
                    Assert.Equal(2, folders.Length);
                    Assert.True(File.Exists(Path.Combine(folders[1], "readme.txt")));
                }
            }
            finally
            {
                window.CommandResetToDefaultOutput.Execute();
            }
            Assert.Equal(OutputLocationMode.SourceFolder, window.OutputLocationMode);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Path.GetFileName(window.OutputFolder));
        }

        /// <summary>
        /// The main window zips a file dropped on its zip area and opens an archive dropped on its unzip area in the
        /// browser; its security option writes the setting. While unlicensed it keeps the output options, the
        /// location and the maintenance groups away.
        /// </summary>
        [Fact]
        public void MainWindowDropsAndItsUnlicensedRibbon()
        {
            string file = Write("drop/single.txt", "single");
            string archive = Path.Combine(dir, "drop.zip");
            new SevenZipCompressor { ArchiveFormat = OutArchiveFormat.Zip }.CompressFiles(archive, file);
            var listed = new List<string>();
            using (var user = new User(window =>
            {
                var browser = window as FolderBrowserView;
                if (browser != null)
                    listed.AddRange(browser.ViewModel.Files.Select(i => i.Text));
                if (!(window is SessionProgressForm))
                    window.DialogResult = DialogResult.Cancel;
            }, 30))
            using (var form = new MainForm())
            {
                Compress(() => Drop(FormTester.Field<ImageButton>(form, "zipDragDropControl"), file));
                Assert.Single(Directory.GetFiles(Path.Combine(dir, "drop")), f => f != file);

                Drop(FormTester.Field<ImageButton>(form, "zipViewDragDropControl"), archive);
                Assert.Equal(new[] { "single.txt" }, listed);

                // The security option shows the "disabled" setting the other way round, both ways.
                var settings = GalroNix.WeZipEasy.Presentation.Properties.Settings.Default;
                var security = FormTester.Field<RibbonButton>(form, "cbSecurityCheckEnabled");
                Assert.Equal(!settings.SecurityCheckDisabled, security.Checked);
                security.Checked = !security.Checked;
                Assert.Equal(!settings.SecurityCheckDisabled, security.Checked);
                security.Checked = !security.Checked;

                typeof(MainForm).GetMethod("UpdateRegistrationState", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.False(FormTester.Field<RibbonGroup>(form, "outputGroup").Enabled);
                var advanced = FormTester.Field<RibbonTab>(form, "advancedTab");
                Assert.DoesNotContain(FormTester.Field<RibbonGroup>(form, "maintenanceGroup"), advanced.Groups);
                Assert.DoesNotContain(FormTester.Field<RibbonGroup>(form, "outputLocationGroup"), advanced.Groups);
                Assert.False(user.GaveUp);
            }
        }

        static void Drop(Control target, string file)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(target, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link) });
        }

        /// <summary>
        /// Associating a file type (as the association dialog's OK does) writes its class and open command to the
        /// user's registry; removing it takes the type back.
        /// </summary>
        [Fact]
        public void FileAssociationLandsInTheRegistry()
        {
            const string extension = ".wezipeasytest";
            string program = Path.Combine(dir, "WeZipEasy.exe");
            string name = AppContextBase.AppName;
            // As WeZipEasy's start names it.
            AppContextBase.AppName = "WeZipEasy";
            App.Setup.FileTypes.FileTypeAssociations.Register(extension, Path.Combine(dir, "zip.ico"), program, false);
            using (var classes = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes", true))
            {
                try
                {
                    Assert.True(App.Setup.FileTypes.FileTypeAssociations.IsRegistered(extension));
                    string progId = (string)classes.OpenSubKey(extension).GetValue("");
                    Assert.EndsWith(extension.ToUpperInvariant(), progId);
                    Assert.Equal("\"" + program + "\"  \"%1\"", classes.OpenSubKey(progId + @"\Shell\Open\Command").GetValue(""));

                    App.Setup.FileTypes.FileTypeAssociations.Unregister(extension);
                    Assert.False(App.Setup.FileTypes.FileTypeAssociations.IsRegistered(extension));
                }
                finally
                {
                    classes.DeleteSubKeyTree(extension, false);
                    classes.DeleteSubKeyTree(DefaultPaths.AppName + extension.ToUpperInvariant(), false);
                    AppContextBase.AppName = name;
                }
            }
        }
    }
}
