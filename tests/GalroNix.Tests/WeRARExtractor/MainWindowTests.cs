namespace GalroNix.Tests.WeRARExtractor
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Components;
    using Desktop;
    using GalroNix.Framework;
    using GalroNix.Tests.Controls;
    using GalroNix.Windows.Forms.Ribbons;
    using MainWindowViews;
    using Xunit;

    public class MainWindowTests
    {
        readonly string rar = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeRARExtractor", "sample.rar");

        static void Drop(Control target, string file)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(target, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link) });
        }

        /// <summary>
        /// A RAR dropped on the open area shows its name in the window's file box and asks for the folder;
        /// Reload and Extract ask again for the folder to extract the same archive to; a file that is no archive gets a message and changes nothing.
        /// </summary>
        [Fact]
        public void DroppedArchiveShowsItsNameAndReloadOpensItAgain()
        {
            using (var user = new User(form => form.DialogResult = DialogResult.Cancel))
            using (var window = new MainWindow { ViewModel = DefaultObject<ComponentBase>.Default })
            {
                var dropTarget = FormTester.Field<DropTarget>(window, "buttonOpenImage");
                window.CreateControl();

                Drop(dropTarget, rar);
                Assert.Equal(rar, FormTester.Field<RibbonTextBox>(window, "textBoxFileName").TextBoxText);
                Assert.Single(user.Windows);

                FormTester.Field<RibbonButton>(window, "buttonReload").PerformClick();
                FormTester.Field<RibbonButton>(window, "buttonExtract").PerformClick();
                Assert.Equal(3, user.Windows.Count);

                string text = Path.Combine(Path.GetTempPath(), "werarextractor-notes.rar");
                File.WriteAllText(text, "not an archive");
                Drop(dropTarget, text);
                File.Delete(text);
                Assert.Equal(4, user.Windows.Count);
                Assert.Equal(rar, window.ViewModel.FileName);
                Assert.False(user.GaveUp);
            }
        }
    }
}
