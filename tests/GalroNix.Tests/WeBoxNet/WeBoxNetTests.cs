namespace GalroNix.Tests.WeBoxNet
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Account;
    using Confirm;
    using FileSystem;
    using GalroNix.Tests.Controls;
    using GalroNix.WeBoxNet.Domain;
    using GalroNix.WeBoxNet.Domain.Properties;
    using GalroNix.WeBoxNet.PresentationCore.Controls;
    using GalroNix.WeCloud.Domain;
    using GalroNix.Windows.Forms.Widgets;
    using ProfileDialogs;
    using WeBoxClient;
    using Xunit;

    /// <summary>The Box stand-in on a free port of this machine, keeping its accounts in a fresh folder; the
    /// session's ServiceUrl setting points at it.</summary>
    public sealed class BoxService : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "weboxnet-tests-" + Guid.NewGuid().ToString("N"));
        readonly global::BoxServer.BoxServer server;

        public BoxService()
        {
            var probe = new TcpListener(IPAddress.Any, 0);
            probe.Start();
            string url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server = new global::BoxServer.BoxServer(Root, url);
            server.Start();
            Settings.Default.ServiceUrl = url;
        }

        public void Dispose()
        {
            BoxSession.Current.Logout();
            server.Dispose();
            Directory.Delete(Root, true);
        }
    }

    public class WeBoxNetTests : IClassFixture<BoxService>
    {
        readonly BoxService service;
        readonly BoxSession session = BoxSession.Current;

        public WeBoxNetTests(BoxService service)
        {
            this.service = service;
            User.Startup();
        }

        /// <summary>Registers a new account, which logs the session in to it.</summary>
        string NewAccount()
        {
            string login = Guid.NewGuid().ToString("N") + "@example.org";
            session.Register(login, "secret");
            return login;
        }

        string MakeFile(string name, int size)
        {
            string path = Path.Combine(service.Root, name);
            File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
            return path;
        }

        static FolderItem Folder(FolderItem parent, string name)
        {
            return parent.Directories.Single(d => d.Name == name);
        }

        static FileItem FileIn(FolderItem parent, string name)
        {
            return parent.Files.Single(f => f.Name == name);
        }

        static void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 15)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        static TreeView Tree(ProfileDialog dialog)
        {
            return FormTester.Field<Listing>(dialog, "listing").Controls.OfType<TreeView>().Single();
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>
        /// The dialog asks for a log-in; with both remember boxes ticked the account is kept in the registry
        /// (the password protected), the listing shows the account's folders and files, and the next start
        /// logs in by itself.
        /// </summary>
        [Fact]
        public void LogInFromTheDialogListsTheAccountAndIsKeptForTheNextStart()
        {
            string login = NewAccount();
            session.CreateFolder(session.User.Box, "Photos");
            session.UploadFile(session.User.Box, MakeFile("notes.txt", 300));
            session.Logout();
            // The program's own registry key: what it kept before goes back at the end.
            var account = new AccountSettings();
            string keptName = account.Username, keptPassword = account.Password;
            bool keptAutoLogin = account.IsAutoLogin;
            account.IsAutoLogin = false;
            try
            {
                using (var user = new User(window =>
                {
                    if (!(window is LoginForm)) return;
                    FormTester.Field<Control>(window, "textBoxUserName").Text = login;
                    FormTester.Field<Control>(window, "textBoxPassword").Text = "secret";
                    FormTester.Field<CheckBox>(window, "checkBoxRememberUserName").Checked = true;
                    FormTester.Field<CheckBox>(window, "checkBoxRememberToken").Checked = true;
                    FormTester.Field<Button>(window, "buttonOK").PerformClick();
                }))
                using (var dialog = new ProfileDialog())
                {
                    dialog.Show();
                    Until(() => Tree(dialog).Nodes.Count == 1);
                    Assert.Equal(new[] { login, "Photos (shared)", "notes.txt" }, Nodes(Tree(dialog).Nodes).Select(n => n.Text));
                    Assert.True(FormTester.Field<Listing>(dialog, "listing").Visible);
                    Assert.False(user.GaveUp);
                }

                Assert.Equal(login, account.Username);
                Assert.Equal("secret", account.Password);
                Assert.True(account.IsAutoLogin);

                session.Logout();
                using (var dialog = new ProfileDialog())
                {
                    dialog.Show();
                    Until(() => session.IsLoggedIn);
                    Assert.Equal(login, session.User.Login);
                }
            }
            finally
            {
                account.Username = keptName;
                account.Password = keptPassword;
                account.IsAutoLogin = keptAutoLogin;
            }
        }

        /// <summary>A wrong password gives the service's answer and keeps the session there was; an empty
        /// name is refused before any request.</summary>
        [Fact]
        public void AWrongPasswordGivesTheServicesErrorAndAnEmptyNameIsRefused()
        {
            string login = NewAccount();

            var error = Assert.Throws<AuthenticationException>(() => session.Login(login, "wrong"));
            Assert.Contains("invalid_login", error.Message);
            Assert.True(session.IsLoggedIn);

            Assert.Equal("Email or password is empty", Assert.Throws<BoxException>(() => session.Login("", "secret")).Message);
        }

        /// <summary>A new folder goes into the picked folder, else into the picked file's folder, else the root.</summary>
        [Fact]
        public void ANewFolderGoesWhereTheListingPoints()
        {
            NewAccount();
            var listing = new ListingViewModel { Service = session };
            listing.CreateFolder("Docs");
            listing.SelectedItem = Folder(session.User.Box, "Docs");
            listing.CreateFolder("2024");
            session.UploadFile(Folder(session.User.Box, "Docs"), MakeFile("plan.txt", 10));
            session.LoadDirectories();
            listing.SelectedItem = FileIn(Folder(session.User.Box, "Docs"), "plan.txt");
            listing.CreateFolder("2025");

            session.LoadDirectories();
            Assert.Equal(new[] { "Docs" }, session.User.Box.Directories.Select(d => d.Name));
            Assert.Equal(new[] { "2024", "2025" }, Folder(session.User.Box, "Docs").Directories.Select(d => d.Name));
        }

        [Fact]
        public void RenameChangesTheNameHereAndOnTheService()
        {
            NewAccount();
            session.CreateFolder(session.User.Box, "Old");
            ((ICloudDrive)session).Rename(Folder(session.User.Box, "Old"), "New");
            Assert.Equal("New", session.User.Box.Directories.Single().Name);

            session.LoadDirectories();
            Assert.Equal("New", session.User.Box.Directories.Single().Name);
        }

        /// <summary>Cut and paste in the listing moves the item on the service and in the tree it shows.</summary>
        [Fact]
        public void CutAndPasteMovesAnItem()
        {
            NewAccount();
            session.CreateFolder(session.User.Box, "Archive");
            session.UploadFile(session.User.Box, MakeFile("old.txt", 20));
            session.LoadDirectories();
            var listing = new ListingViewModel { Service = session };
            var told = new List<string>();
            listing.PropertyChanged += (s, e) => told.Add(e.PropertyName);

            listing.SelectedItem = FileIn(session.User.Box, "old.txt");
            listing.CommandCut.Execute();
            listing.SelectedItem = Folder(session.User.Box, "Archive");
            listing.CommandPaste.Execute();

            Assert.Empty(session.User.Box.Files);
            Assert.Contains("Root", told);
            session.LoadDirectories();
            Assert.Equal("old.txt", Folder(session.User.Box, "Archive").Files.Single().Name);
        }

        /// <summary>Deleting a folder takes it and the files in it away.</summary>
        [Fact]
        public void DeleteTakesAFolderAndItsFilesAway()
        {
            NewAccount();
            session.CreateFolder(session.User.Box, "Trash");
            session.UploadFile(Folder(session.User.Box, "Trash"), MakeFile("junk.bin", 50));
            session.UploadFile(session.User.Box, MakeFile("keep.bin", 60));
            session.LoadDirectories();

            ((ICloudDrive)session).Delete(Folder(session.User.Box, "Trash"));
            Assert.Empty(session.User.Box.Directories);

            session.LoadDirectories();
            Assert.Empty(session.User.Box.Directories);
            Assert.Equal("keep.bin", session.User.Box.Files.Single().Name);
        }

        [Fact]
        public void ShareAndUnshareSetTheItemsShareStateOnTheService()
        {
            NewAccount();
            session.UploadFile(session.User.Box, MakeFile("photo.jpg", 40));
            session.LoadDirectories();

            session.Share(FileIn(session.User.Box, "photo.jpg"));
            Assert.True(FileIn(session.User.Box, "photo.jpg").Shared);

            session.Unshare(FileIn(session.User.Box, "photo.jpg"));
            Assert.False(FileIn(session.User.Box, "photo.jpg").Shared);
            session.LoadDirectories();
            Assert.False(FileIn(session.User.Box, "photo.jpg").Shared);
        }

        /// <summary>
        /// The listing uploads into the picked folder and shows the new file; the upload reports its progress
        /// in percent, and a progress callback that answers true cancels it, so nothing arrives.
        /// </summary>
        [Fact]
        public void UploadSendsTheFileWithProgressAndCanBeCancelled()
        {
            NewAccount();
            session.CreateFolder(session.User.Box, "In");
            var listing = new ListingViewModel { Service = session, SelectedItem = Folder(session.User.Box, "In") };
            listing.Upload(MakeFile("data.bin", 10000));
            Assert.Equal(10000, FileIn(Folder(session.User.Box, "In"), "data.bin").Size);

            var progress = new List<int>();
            int finished = 0;
            EventHandler onFinished = (s, e) => finished++;
            session.UploadFinished += onFinished;
            ((ICloudDrive)session).Upload(session.User.Box, MakeFile("more.bin", 9000), p => { progress.Add(p); return false; });
            ((ICloudDrive)session).Upload(session.User.Box, MakeFile("stop.bin", 9000), p => true);
            session.UploadFinished -= onFinished;

            Assert.Equal(new[] { 45, 91, 100 }, progress);
            Assert.Equal(1, finished);
            session.LoadDirectories();
            Assert.Equal(new[] { "more.bin" }, session.User.Box.Files.Select(f => f.Name));
        }

        /// <summary>The listing downloads the picked file as it was sent; the download reports its progress.</summary>
        [Fact]
        public void DownloadBringsTheFileBackWithProgress()
        {
            NewAccount();
            string source = MakeFile("report.pdf", 5000);
            session.UploadFile(session.User.Box, source);
            session.LoadDirectories();
            var listing = new ListingViewModel { Service = session, SelectedItem = FileIn(session.User.Box, "report.pdf") };

            string target = Path.Combine(service.Root, "copy.pdf");
            listing.Download(target);
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(target));

            var progress = new List<int>();
            ((ICloudDrive)session).Download(FileIn(session.User.Box, "report.pdf"), target, p => { progress.Add(p); return false; });
            Assert.Equal(100, progress.Last());
        }

        /// <summary>OK keeps the dialog open for a folder and closes it with a picked file; Cancel closes it.</summary>
        [Fact]
        public void TheDialogConfirmsOnlyAFile()
        {
            NewAccount();
            session.CreateFolder(session.User.Box, "Profiles");
            session.UploadFile(session.User.Box, MakeFile("work.profile", 30));
            session.LoadDirectories();

            using (var dialog = new ProfileDialog())
            {
                dialog.Show();
                Until(() => Tree(dialog).Nodes.Count == 1);
                var tree = Tree(dialog);
                tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.Text.StartsWith("Profiles"));
                dialog.ViewModel.CommandOK.Execute();
                Assert.True(dialog.Visible);

                tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.Text == "work.profile");
                dialog.ViewModel.CommandOK.Execute();
                Assert.False(dialog.Visible);
                Assert.Equal("work.profile", FormTester.Field<FileItem>(dialog.ViewModel, "selectedResult").Name);
            }
            using (var dialog = new ProfileDialog())
            {
                dialog.Show();
                Application.DoEvents();
                dialog.ViewModel.CommandCancel.Execute();
                Assert.False(dialog.Visible);
            }
        }

        /// <summary>Log out ends the session, and the dialog hides the account's listing.</summary>
        [Fact]
        public void LogOutEndsTheSessionAndHidesTheListing()
        {
            NewAccount();
            using (var dialog = new ProfileDialog())
            {
                dialog.Show();
                Until(() => Tree(dialog).Nodes.Count == 1);

                dialog.ViewModel.CommandLogout.Execute();
                Assert.False(session.IsLoggedIn);
                Until(() => !FormTester.Field<Listing>(dialog, "listing").Visible);
            }
        }

        /// <summary>
        /// The tree reply gives each file its size and dates (seconds since 1970) and, on a paid account, a
        /// direct link for a shared file (its name escaped); attributes the reply leaves out read as empty.
        /// </summary>
        [Fact]
        public void TheTreeReplyGivesSizesDatesAndDirectLinksOfSharedFiles()
        {
            string login = NewAccount();
            string accountFile = Path.Combine(service.Root, login, "account.xml");
            var account = XElement.Load(accountFile);
            account.SetAttributeValue("free", 0);
            account.Save(accountFile);
            session.Login(login, "secret");
            session.UploadFile(session.User.Box, MakeFile("my notes.txt", 1234));
            session.UploadFile(session.User.Box, MakeFile("private.txt", 10));
            session.LoadDirectories();
            session.Share(FileIn(session.User.Box, "my notes.txt"));

            var shared = FileIn(session.User.Box, "my notes.txt");
            long created = (long)XElement.Load(accountFile).Descendants("file").First().Attribute("created");
            Assert.Equal(1234, shared.Size);
            Assert.Equal(new DateTime(1970, 1, 1).AddSeconds(created), shared.Created);
            Assert.Equal(Settings.Default.ServiceUrl + "shared/my%20notes.txt", shared.DirectLink);
            Assert.Null(FileIn(session.User.Box, "private.txt").DirectLink);
            Assert.Equal(string.Empty, shared.Canupload);
        }

        /// <summary>
        /// Without a session the calls stop before any request; a token the service does not know, or an item
        /// it does not hold, gives the service's answer; a local file that is not there is not uploaded.
        /// </summary>
        [Fact]
        public void CallsThatCannotBeServedGiveTheirErrors()
        {
            NewAccount();
            session.CreateFolder(session.User.Box, "Here");
            var ghost = new FolderItem { Id = 999, Name = "Ghost" };

            Assert.Contains("e_rename_node", Assert.Throws<Exception>(() => session.Rename(ghost, "Other")).Message);
            Assert.Equal("Target file to upload does not exist",
                Assert.Throws<BoxException>(() => session.UploadFile(session.User.Box, Path.Combine(service.Root, "missing.txt"))).Message);

            session.User.AuthToken = "stale";
            Assert.Contains("not_logged_in", Assert.Throws<BoxException>(() => session.LoadDirectories()).Message);

            session.Logout();
            Assert.Equal("You are not logged", Assert.Throws<AuthenticationException>(() => session.LoadDirectories()).Message);
        }
    }
}
