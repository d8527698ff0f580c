namespace GalroNix.Tests.Addins
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.Addins.Presentation;
    using GalroNix.Windows.Forms.Tree;
    using Xunit;

    /// <summary>The add-in directory manager (019) over Mono.Addins.</summary>
    public class AddinDirectoryTests
    {
        /// <summary>
        /// A folder dropped on the form's tree is added to those Mono.Addins scans, and the view
        /// model lists the add-ins found there with their status and the dependencies they lack.
        /// </summary>
        [Fact]
        public void ADroppedFolderListsItsAddinsWithStatusAndMissingDependencies()
        {
            string root = Path.Combine(Path.GetTempPath(), "galronix-addins-" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(root, "plugins");
            Directory.CreateDirectory(folder);
            // Mono.Addins keeps its registry in the user's configuration folder: a fresh one here.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            File.WriteAllText(Path.Combine(folder, "Alpha.addin.xml"),
                "<Addin id='Alpha' namespace='Check' version='1.0' name='Alpha'/>");
            File.WriteAllText(Path.Combine(folder, "Beta.addin.xml"),
                "<Addin id='Beta' namespace='Check' version='1.0' name='Beta'><Dependencies>" +
                "<Addin id='Alpha' version='2.0'/><Addin id='Gamma' version='1.0'/></Dependencies></Addin>");
            File.WriteAllText(Path.Combine(folder, "Delta.addin.xml"),
                "<Addin id='Delta' namespace='Check' version='1.0' name='Delta' defaultEnabled='false'/>");
            Controls.User.Startup();
            try
            {
                using (var form = new AddinDirectoryManagerForm { ViewModel = new AddinDirectoryManagerViewModel() })
                {
                    var tree = FormTester.Field<TreeViewAdv>(form, "m_TreeView");
                    var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                    Raise(tree, "OnDragOver", drop);
                    Assert.Equal(DragDropEffects.Copy, drop.Effect);
                    Raise(tree, "OnDragDrop", drop);

                    var listed = form.ViewModel.Folders.Single(f => f.Name == folder).Addins.ToDictionary(a => a.Name);
                    Assert.Equal(new[] { "Alpha", "Beta", "Delta" }, listed.Keys.OrderBy(n => n));
                    Assert.Equal(AddinStatus.Installed, listed["Alpha"].Status);
                    Assert.Empty(listed["Alpha"].MissingDependencies);
                    Assert.Equal(AddinStatus.Installed | AddinStatus.Disabled, listed["Delta"].Status);
                    Assert.Equal(new[] { "Check.Alpha 2.0 (1.0)", "Check.Gamma 1.0" }, listed["Beta"].MissingDependencies);
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        static void Raise(Control control, string method, DragEventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
