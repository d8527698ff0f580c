namespace GalroNix.Tests.WeConvert
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using App.Layout;
    using App.Settings2;
    using GalroNix.AppFramework;
    using GalroNix.WeConvert.Domain;
    using GalroNix.WeConvert.Presentation;
    using GalroNix.WeImageToPDF.Presentation;
    using GalroNix.WePDFCompressor.Presentation;
    using GalroNix.WePDFImageExtractor.Presentation;
    using System.Windows.Forms;
    using GalroNix.Tests.Controls;
    using ImageToPdf;
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO;
    using Xunit;

    public class ConverterTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "weconvert-tests-" + Guid.NewGuid().ToString("N"));

        public ConverterTests()
        {
            Directory.CreateDirectory(dir);
            // The test host has no entry assembly to look for a portable marker beside.
            GalroNix.Framework.PortableUtils.PortableType = GalroNix.Framework.PortableUtils.PortableType ?? GalroNix.Framework.PortableTypes.Fixed;
            // The programs' context: unlicensed, a trial.
            AppContextBase.Current = AppContextCommonGeneric<ConverterApp>.Default;
            if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new FontFileResolver();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string MakeImage(string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(dir, name);
            using (var bitmap = new Bitmap(width, height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.SkyBlue);
                bitmap.Save(path, format);
            }
            return path;
        }

        string CopyData(string name)
        {
            string path = Path.Combine(dir, name);
            using (var stream = typeof(ConverterTests).Assembly.GetManifestResourceStream("WeConvert.Data." + name))
            using (var file = File.Create(path))
                stream.CopyTo(file);
            return path;
        }

        static MainViewModel Model(WeConvertTransform transform)
        {
            return new MainViewModel { Transform = transform };
        }

        static PageLayoutSettings Layout(PageSizeMode sizeMode, PdfSharp.PageSize pageSize, PDFImageSizeMode imageSize, PDFImagePositionMode position)
        {
            var layout = new PageLayoutSettings { SizeMode = sizeMode };
            layout.SetPageSize(pageSize);
            layout.SetImageSizeMode(imageSize);
            layout.SetImagePositionMode(position);
            return layout;
        }

        static string PageSizes(string pdf)
        {
            using (var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
                return string.Join(" ", document.Pages.Cast<PdfPage>().Select(p => Math.Round(p.Width.Point) + "x" + Math.Round(p.Height.Point)));
        }

        [Fact]
        public void EachImageBecomesAPdfOfItsFramesInTheChosenFolder()
        {
            var model = Model(new Conversion.PdfConverter { TargetExtension = ".pdf" });
            App.Conversion.PdfConverter.Settings = new ConversionSettings
            {
                OutputMode = PDFOutputMode.OneToOne,
                Layout = Layout(PageSizeMode.Fixed, PdfSharp.PageSize.A5, PDFImageSizeMode.ZoomToFit, PDFImagePositionMode.Center),
            };
            MakeImage("photo.jpg", 400, 300, ImageFormat.Jpeg);
            CopyData("pages.tif");
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not an image");
            model.AddFolder(dir, false, null);
            Assert.Equal(new[] { "pages.tif", "photo.jpg" }, model.Items.Select(i => i.Name));

            model.OutputLocationMode = OutputLocationMode.SpecifiedFolder;
            model.OutputFolder = Path.Combine(dir, "out");
            model.Run(model.Items);

            Assert.All(model.Items, i => Assert.Equal(FileItemState.OK, i.Status));
            Assert.Equal("420x595 420x595", PageSizes(Path.Combine(dir, "out", "pages.pdf")));
            Assert.Equal("420x595", PageSizes(model.Items[1].ResultFile));
        }

        [Fact]
        public void AllImagesGoIntoOneDocumentPagedAsTheImages()
        {
            var converter = new Conversion.PdfConverter();
            string output = Path.Combine(dir, "all.pdf");
            App.Conversion.PdfConverter.Settings = new ConversionSettings
            {
                OutputMode = PDFOutputMode.AllToOne,
                OutputFileName = output,
                Layout = Layout(PageSizeMode.ImageSize, PdfSharp.PageSize.A4, PDFImageSizeMode.OriginalSize, PDFImagePositionMode.Default),
            };
            converter.ClearDocument();
            converter.Convert(MakeImage("a.png", 200, 100, ImageFormat.Png), null);
            converter.Convert(CopyData("pages.tif"), null);
            converter.FinishDocument();

            Assert.Equal("200x100 30x20 20x40", PageSizes(output));
        }

        [Fact]
        public void ImagesAreFittedAndCentredOnAFixedPage()
        {
            var document = new PdfDocument();
            document.Options.CompressContentStreams = false;
            using (var image = new Bitmap(400, 300))
                PdfImageTools.AddImagePage(image, document, Layout(PageSizeMode.Fixed, PdfSharp.PageSize.A4, PDFImageSizeMode.ZoomToFit, PDFImagePositionMode.Center));
            var stream = new MemoryStream();
            document.Save(stream, false);

            // The image is drawn through a matrix: its width and height, and its place from the page's foot.
            var draw = Regex.Match(System.Text.Encoding.ASCII.GetString(stream.ToArray()), @"([\d.]+) 0 0 ([\d.]+) ([\d.-]+) ([\d.-]+) cm\s*/I");
            Assert.True(draw.Success);
            Assert.Equal(new[] { 595, 446, 0, 198 }, Enumerable.Range(1, 4).Select(g => (int)Math.Round(double.Parse(draw.Groups[g].Value, System.Globalization.CultureInfo.InvariantCulture))));
        }

        [Fact]
        public void TheOptionsDialogsOutputIsWhereTheImagesGoAndAFailedSaveFailsThem()
        {
            var model = Model(null);
            GalroNix.WeImageToPDF.Startup.AppStartup.Attach(model, null);
            model.AddFiles(new[] { MakeImage("a.png", 40, 30, ImageFormat.Png), MakeImage("b.jpg", 30, 40, ImageFormat.Jpeg) }, null);
            string folder = Path.Combine(dir, "pdfs");

            // One PDF each into the dialog's folder, though the window's choice is the source folder.
            using (new User(dialog =>
            {
                FormTester.Field<RadioButton>(dialog, "radOneToOne").Checked = true;
                FormTester.Field<TextBox>(dialog, "txtOutputFolder").Text = folder;
                FormTester.Field<Button>(dialog, "btnStart").PerformClick();
            }))
                model.Run(model.Items);
            Assert.Equal(new[] { Path.Combine(folder, "a.pdf"), Path.Combine(folder, "b.pdf") }, model.Items.Select(i => i.ResultFile));

            // All in one file whose folder isn't there: its message, and no image is done.
            string message = null;
            using (new User(window =>
            {
                if (window is Dialogs.OptionsDialog)
                {
                    FormTester.Field<TextBox>(window, "txtOutputFile").Text = Path.Combine(dir, "missing", "all.pdf");
                    FormTester.Field<Button>(window, "btnStart").PerformClick();
                    return;
                }
                message = FormTester.Field<string>(window, "msgbox_text");
                User.Press(window, DialogResult.OK);
            }))
                model.Run(model.Items);
            Assert.Contains("missing", message);
            Assert.All(model.Items, i => Assert.Equal(FileItemState.Error, i.Status));
            Assert.DoesNotContain(model.Items, i => i.HasResultFile());
        }

        [Fact]
        public void OutputNamesFollowTheLocationSuffixAndFileExistsAction()
        {
            var model = Model(new Conversion.PdfConverter { TargetExtension = ".pdf" });
            string source = Path.Combine(dir, "scan.png");

            Assert.Equal(Path.Combine(dir, "scan_new.pdf"), model.GetTargetFile(source));
            model.OutputLocationMode = OutputLocationMode.OverwriteOriginalFile;
            Assert.Equal(Path.Combine(dir, "scan.pdf"), model.GetTargetFile(source));

            model.OutputLocationMode = OutputLocationMode.SpecifiedFolder;
            model.OutputFolder = Path.Combine(dir, "out");
            string target = Path.Combine(dir, "out", "scan.pdf");
            Assert.Equal(target, model.GetTargetFile(source));

            Directory.CreateDirectory(model.OutputFolder);
            File.WriteAllText(target, "");
            model.FileExistsAction = FileExistsAction.Rename;
            Assert.Equal(Path.Combine(dir, "out", "scan (1).pdf"), model.GetTargetFile(source));
            model.FileExistsAction = FileExistsAction.Overwrite;
            Assert.Equal(target, model.GetTargetFile(source));
            model.FileExistsAction = FileExistsAction.Skip;
            Assert.Null(model.GetTargetFile(source));
        }

        [Fact]
        public void AFileThatFailsIsMarkedAndStopLeavesTheRestWaiting()
        {
            var model = Model(null);
            var transform = new StoppingTransform(model);
            model.Transform = transform;
            model.AddFiles(new[] { MakeImage("a.png", 10, 10, ImageFormat.Png), MakeImage("b.png", 10, 10, ImageFormat.Png), MakeImage("c.png", 10, 10, ImageFormat.Png) }, null);
            bool stopHeard = false;
            model.AddCancelListener((sender, e) => stopHeard = true);

            model.Run(model.Items);

            Assert.True(stopHeard);
            Assert.Equal(new[] { FileItemState.Error, FileItemState.OK, FileItemState.Idle }, model.Items.Select(i => i.Status).ToArray());
            Assert.Equal("bad image", model.Items[0].StatusText);
            model.CommandRemoveConverted.Execute();
            Assert.Equal(new[] { "a.png", "c.png" }, model.Items.Select(i => i.Name));
        }

        /// <summary>Fails on the first file, and stops the run on the second.</summary>
        class StoppingTransform : WeConvertTransform
        {
            readonly MainViewModel model;
            int calls;

            public StoppingTransform(MainViewModel model)
            {
                this.model = model;
            }

            public override Filter Filter
            {
                get { return new Filter("Images", new[] { "*.png" }); }
            }

            public override void Convert(string source, string target)
            {
                if (calls++ == 0)
                    throw new InvalidDataException("bad image");
                File.Copy(source, target);
                model.Stop();
            }
        }

        string MakeUncompressedPdf()
        {
            string path = Path.Combine(dir, "text.pdf");
            var document = new PdfDocument();
            document.Options.CompressContentStreams = false;
            for (int i = 0; i < 3; i++)
            {
                var page = document.AddPage();
                using (var graphics = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                    for (int line = 0; line < 40; line++)
                        graphics.DrawLine(PdfSharp.Drawing.XPens.Black, 10, 10 + line * 5, 500, 10 + line * 5);
            }
            document.Save(path);
            return path;
        }

        [Fact]
        public void TheCompressorWritesASmallerValidPdfAndNeverALargerOne()
        {
            var model = Model(new PdfCompressor());
            string source = MakeUncompressedPdf();
            model.AddFiles(new[] { source }, null);
            model.OutputLocationMode = OutputLocationMode.SpecifiedFolder;
            model.OutputFolder = Path.Combine(dir, "small");
            model.Run(model.Items);

            string smaller = model.Items[0].ResultFile;
            Assert.True(new FileInfo(smaller).Length < new FileInfo(source).Length);
            Assert.Equal(PageSizes(source), PageSizes(smaller));

            // Done again, it gains little or nothing, and the file never grows.
            string again = Path.Combine(dir, "again.pdf");
            new PdfCompressor().Convert(smaller, again);
            Assert.True(new FileInfo(again).Length <= new FileInfo(smaller).Length);
            Assert.Equal(PageSizes(source), PageSizes(again));
        }

        [Fact]
        public void TheExtractorSavesEachEmbeddedImageAndRefusesAPdfWithout()
        {
            // A JPEG stored as it is, and an image PdfSharp deflates.
            string pdf = Path.Combine(dir, "album.pdf");
            var jpeg = new MemoryStream();
            using (var bitmap = new Bitmap(40, 30))
                bitmap.Save(jpeg, ImageFormat.Jpeg);
            using (var output = File.Create(pdf))
            {
                var document = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, output);
                document.Open();
                document.Add(iTextSharp.text.Image.GetInstance(jpeg.ToArray()));
                document.Close();
            }
            var pdfWithPng = new PdfDocument();
            using (var image = new Bitmap(25, 15))
                PdfImageTools.AddImagePage(image, pdfWithPng, Layout(PageSizeMode.ImageSize, PdfSharp.PageSize.A4, PDFImageSizeMode.OriginalSize, PDFImagePositionMode.Default));
            string png = Path.Combine(dir, "drawing.pdf");
            pdfWithPng.Save(png);

            var extractor = new PdfImageExtractor();
            extractor.Convert(pdf, Path.Combine(dir, "album"));
            extractor.Convert(png, Path.Combine(dir, "drawing"));

            using (var image = Image.FromFile(Path.Combine(dir, "album", "Image 1.jpg")))
                Assert.Equal(new Size(40, 30), image.Size);
            using (var image = Image.FromFile(Path.Combine(dir, "drawing", "Image 1.png")))
                Assert.Equal(new Size(25, 15), image.Size);
            Assert.Throws<InvalidOperationException>(() => extractor.Convert(MakeUncompressedPdf(), Path.Combine(dir, "none")));
            Assert.False(Directory.Exists(Path.Combine(dir, "none")));
        }
    }
}
