namespace GalroNix.Tests.WePaint
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using GalroNix.Platform.Wallpapers;
    using GalroNix.WeLive.PublishPlugins;
    using GalroNix.WeLive.Share;
    using GalroNix.WePaint.PublishPlugins;
    using GalroNix.Windows.Forms.Ribbons;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>
    /// The share tab (part 032) as WePaint's ribbon adds it over the open image, and the publish
    /// host's session and settings.
    /// </summary>
    public class ShareTests
    {
        /// <summary>WePaint's ribbon with its share tab, over a new image with a red square.</summary>
        private sealed class ShareTab : IDisposable
        {
            public readonly WePaintApp App = new WePaintApp().New(60, 40);
            public readonly global::App.Ribbon.MainRibbonView Ribbon;
            public readonly WorkbenchRibbonCommandView View;

            public ShareTab()
            {
                // WePaint's context (unlicensed, a trial), which the ribbon's product tab reads.
                GalroNix.Framework.PortableUtils.PortableType = GalroNix.Framework.PortableUtils.PortableType ?? GalroNix.Framework.PortableTypes.Fixed;
                GalroNix.AppFramework.AppContextBase.Current = bm.AppContextSettings.Default;
                App.Layer(0).Surface.Clear(new Rectangle(0, 0, 20, 20), GalroNix.WePaint.PresentationCore.ColorBgra.FromColor(Color.Red));
                Ribbon = new global::App.Ribbon.MainRibbonView { ViewModel = App.ViewModel };
                // The ribbon adds its share tab when the application is first idle.
                WaitFor(() => FormTester.Field<WorkbenchRibbonCommandView>(Ribbon, "workbenchCommands") != null);
                View = FormTester.Field<WorkbenchRibbonCommandView>(Ribbon, "workbenchCommands");
            }

            public RibbonButton Button(string field)
            {
                return FormTester.Field<RibbonButton>(View, field);
            }

            public void Dispose()
            {
                Ribbon.Dispose();
                App.Dispose();
            }
        }

        /// <summary>The desktop's wallpaper file, as Windows answers it (stubs/win32 here).</summary>
        private static string DesktopWallpaper()
        {
            var path = new StringBuilder(260);
            typeof(WallpaperManager).GetMethod("SystemParametersInfo", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(int), typeof(int), typeof(StringBuilder), typeof(int) }, null)
                .Invoke(null, new object[] { 0x73, path.Capacity, path, 0 });
            return path.ToString();
        }

        /// <summary>Runs the message loop (its idle time too) until the condition holds.</summary>
        private static void WaitFor(Func<bool> condition)
        {
            using (var loop = new ApplicationContext())
            using (var timer = new System.Windows.Forms.Timer { Interval = 25 })
            {
                int ticks = 0;
                timer.Tick += (sender, e) =>
                {
                    if (condition() || ++ticks > 200)
                    {
                        loop.ExitThread();
                    }
                };
                timer.Start();
                Application.Run(loop);
            }
        }

        [Fact]
        public void ClipboardInSendToPutsTheOpenImageOnTheClipboardWithItsProgressComplete()
        {
            using (var tab = new ShareTab())
            {
                Clipboard.SetText("before");
                RibbonButton clipboard = FormTester.Field<RibbonGallery>(tab.View, "ribbonGalleryMailAttachmentEmail").Items.OfType<RibbonButton>().Single(b => b.Text == "Clipboard");
                clipboard.PerformClick();
                UploadProgressForm progress = null;
                WaitFor(() => (progress = Application.OpenForms.OfType<UploadProgressForm>().FirstOrDefault()) != null && progress.Progress == 100 && progress.Controls.OfType<Label>().Single().Text != "");
                Assert.NotNull(progress);
                Assert.Equal("Complete.", progress.Controls.OfType<Label>().Single().Text);
                // Mono's clipboard gives no image back, but says it holds one in place of the text.
                Assert.True(Clipboard.ContainsImage());
                Assert.False(Clipboard.ContainsText());
                progress.Close();
            }
        }

        [Fact]
        public void WallpaperIsSetFromTheImageWithItsStyleAndRestoredToTheOneBefore()
        {
            using (var tab = new ShareTab())
            {
                if (WallpaperManager.Default.ExistsOriginalWallpaper)
                {
                    WallpaperManager.Default.RestoreWallpaper();
                }
                string before = DesktopWallpaper();
                tab.Button("ribbonButtonWallpaperStrecth").PerformClick();
                string wallpaper = DesktopWallpaper();
                Assert.NotEqual(before, wallpaper);
                using (var image = new Bitmap(wallpaper))
                {
                    Assert.Equal(new Size(60, 40), image.Size);
                    Assert.Equal(Color.Red.ToArgb(), image.GetPixel(5, 5).ToArgb());
                }
                using (RegistryKey desktop = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop"))
                {
                    Assert.Equal("2", desktop.GetValue("WallpaperStyle"));
                    tab.Button("ribbonButtonWallpaperTitle").PerformClick();
                    Assert.Equal("1", desktop.GetValue("TileWallpaper"));
                }

                // A second wallpaper from here keeps the first one's original.
                tab.Button("ribbonButtonWallpaperRestore").PerformClick();
                Assert.Equal(before, DesktopWallpaper());
                Assert.False(WallpaperManager.Default.ExistsOriginalWallpaper);
                WePaintApp.Messages.Clear();
                tab.Button("ribbonButtonWallpaperRestore").PerformClick();
                Assert.Equal("You haven't set a wallpaper before.", WePaintApp.Messages.Shown.Single());
            }
        }

        /// <summary>A publisher that keeps what the host hands it, and a setting of its own.</summary>
        private sealed class RecordingPlugin : SimplePublishPlugin
        {
            public XmlDocument SessionXml;
            public string SettingSeen;

            public override bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties)
            {
                SessionXml = sessionXml;
                SettingSeen = persistXml.DocumentElement == null ? null : persistXml.DocumentElement.GetAttribute("album");
                if (persistXml.DocumentElement == null)
                {
                    persistXml.AppendChild(persistXml.CreateElement("settings"));
                }
                persistXml.DocumentElement.SetAttribute("album", "holidays");
                return false;
            }

            public override bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent)
            {
                throw new InvalidOperationException("a cancelled configuration uploads nothing");
            }
        }

        [Fact]
        public void SessionXmlDescribesTheItemAsPublishersReadItAndEachPluginKeepsItsSettingsInItsAssemblysFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "share-tests", "sunset.png");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var bitmap = new Bitmap(8, 6))
            {
                bitmap.Save(file, ImageFormat.Png);
            }
            string settings = GalroNix.Framework.ApplicationPath.GetApplicationData(Path.Combine("plugins", "GalroNix.Tests.xml"));
            File.Delete(settings);

            var plugin = new RecordingPlugin();
            PublishManager.Default.PublishImage(plugin, file);
            XmlElement doc = (XmlElement)plugin.SessionXml.SelectSingleNode("/doclist/doc");
            Assert.Equal("picture", doc["perceivedtype"].InnerText);
            Assert.Equal(new FileInfo(file).Length.ToString(), doc["size"].InnerText);
            string fileName, title;
            System.Collections.Generic.List<string> tags;
            Assert.True(LiveWriterPlugin.SessionLoadItemInfo(plugin.SessionXml, doc.GetAttribute("id"), out fileName, out title, out tags));
            Assert.Equal(file, fileName);
            Assert.Equal("sunset", title);

            Assert.Null(plugin.SettingSeen);
            Assert.Equal("holidays", new XmlDocument { InnerXml = File.ReadAllText(settings) }.DocumentElement.GetAttribute("album"));
            PublishManager.Default.PublishFile(plugin, file);
            Assert.Equal("file", ((XmlElement)plugin.SessionXml.SelectSingleNode("/doclist/doc"))["perceivedtype"].InnerText);
            Assert.Equal("holidays", plugin.SettingSeen);
            File.Delete(settings);
        }

        [Fact]
        public void APublisherThatCannotStartSaysWhyAndUploadsNothing()
        {
            using (var tab = new ShareTab())
            {
                WePaintApp.Messages.Clear();
                RibbonButton writer = FormTester.Field<RibbonGallery>(tab.View, "ribbonGalleryMailAttachmentEmail").Items.OfType<RibbonButton>().Single(b => b.Text == "Windows Live Writer");
                writer.PerformClick();
                Assert.Equal("Windows Live Writer is not installed.", WePaintApp.Messages.Shown.Single());
                Assert.Empty(Application.OpenForms.OfType<UploadProgressForm>());
            }
        }
    }
}
