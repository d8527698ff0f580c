namespace GalroNix.Tests.WePDFMerger
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using GalroNix.Framework;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Tests.Controls;
    using GalroNix.WePDFMerger.Presentation;
    using GalroNix.WePdf.Core;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using Xunit;
    using AppContext = GalroNix.WePDFMerger.Presentation.AppContext;

    public class PdfMergeTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "wepdfmerger-tests-" + Guid.NewGuid().ToString("N"));

        public PdfMergeTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>A PDF whose pages have the given sizes, optionally locked by a user password.</summary>
        string MakePdf(string name, string userPassword, params Rectangle[] pageSizes)
        {
            var path = Path.Combine(dir, name);
            using (var fs = new FileStream(path, FileMode.Create))
            {
                var document = new Document(pageSizes[0]);
                var writer = PdfWriter.GetInstance(document, fs);
                if (userPassword != null)
                    writer.SetEncryption(Encoding.ASCII.GetBytes(userPassword), Encoding.ASCII.GetBytes("owner"), PdfWriter.AllowPrinting, PdfWriter.STRENGTH128BITS);
                document.Open();
                for (int i = 0; i < pageSizes.Length; i++)
                {
                    document.SetPageSize(pageSizes[i]);
                    if (i > 0) document.NewPage();
                    document.Add(new Paragraph(name + " page " + (i + 1)));
                }
                document.Close();
            }
            return path;
        }

        static string Sizes(PdfReader reader)
        {
            return string.Join(" ", Enumerable.Range(1, reader.NumberOfPages).Select(p =>
            {
                var size = reader.GetPageSizeWithRotation(p);
                return size.Width + "x" + size.Height;
            }));
        }

        static string JoinToSizes(IList<PDFFileInfo> files)
        {
            using (var output = new MemoryStream())
            {
                Assert.True(PDFMergeService.Join(files, output, null));
                return Sizes(new PdfReader(output.ToArray()));
            }
        }

        [Fact]
        public void MergeJoinsTheCheckedFilesInTheOrderOfTheList()
        {
            var first = MakePdf("first.pdf", null, new Rectangle(321, 421));
            var second = MakePdf("second.pdf", null, new Rectangle(331, 431), new Rectangle(332, 432));
            var left = MakePdf("left.pdf", null, new Rectangle(341, 441));
            var output = Path.Combine(dir, "Joined.pdf");
            User.Startup();
            // The test host has no entry assembly to look for a portable marker beside.
            PortableUtils.PortableType = PortableUtils.PortableType ?? PortableTypes.Fixed;
            Assert.Same(AppContext.Default, GalroNix.AppFramework.AppContextBase.Current);
            // The window without the start-up parts of a main window (splash, licence, product menu).
            using (var form = new MainForm { IsMainForm = false, EnabledProductCommandView = false, EnabledShowSocialShareForm = false })
            {
                form.Show();
                var model = form.ViewModel;
                // As the file dialog and a drop hand them on; the text file is refused.
                typeof(MainViewModel).GetMethod("TryAddFiles", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(model, new object[] { new[] { first, second, left, Path.Combine(dir, "notes.txt") } });
                Assert.Equal("3 file(s)", model.ItemCountText);

                model.Items[2].Checked = false;
                model.SelectedItems = new ItemList<PDFFileInfo>(new[] { model.Items[1] });
                model.CommandMoveUp.Execute();

                var progress = new List<int>();
                PDFMergeService.Join(model.SortedCheckedItems, output, p => { progress.Add(p); return false; });
                Assert.Equal("331x431 332x432 321x421", Sizes(new PdfReader(output)));
                Assert.Equal(new[] { 0, 50, 100 }, progress);

                // Cancelled from the progress, the merge leaves no file behind.
                PDFMergeService.Join(model.SortedCheckedItems, output, p => p > 0);
                Assert.False(File.Exists(output));
                form.Close();
            }
        }

        [Fact]
        public void PagesFollowTheListOrderAndEachFilesPageChoice()
        {
            var a = new PDFFileInfo(MakePdf("a.pdf", null, new Rectangle(301, 401), new Rectangle(302, 402), new Rectangle(303, 403)), "");
            var b = new PDFFileInfo(MakePdf("b.pdf", null, new Rectangle(311, 411), new Rectangle(312, 412)), "");
            Assert.Equal(3, a.TotalPageCount);

            a.StartPage = 2;
            b.CustomPages = "2,1";
            Assert.Equal("312x412 311x411 302x402 303x403", JoinToSizes(new[] { b, a }));

            // One file alone is copied by PdfUtils.ExtractPdfPage, in the order asked for.
            a.CustomPages = "3,1-2";
            Assert.Equal("303x403 301x401 302x402", JoinToSizes(new[] { a }));
        }

        [Fact]
        public void MixedPageSizesAreKept()
        {
            var a4 = new PDFFileInfo(MakePdf("a4.pdf", null, PageSize.A4), "");
            var mixed = new PDFFileInfo(MakePdf("mixed.pdf", null, PageSize.A5, PageSize.Letter.Rotate()), "");

            Assert.Equal("595x842 420x595 792x612", JoinToSizes(new[] { a4, mixed }));
        }

        [Fact]
        public void AnEncryptedFileIsOpenedWithItsPassword()
        {
            var locked = MakePdf("locked.pdf", "secret", PageSize.A5, PageSize.A5);
            var plain = MakePdf("plain.pdf", null, PageSize.A4);

            Assert.Throws<BadPasswordException>(() => PdfUtils.OpenPDF(locked, ""));
            Assert.Equal("", PDFPasswordManager.Default.GetOrAskPassword(plain, null));

            var item = new PDFFileInfo(locked, "secret");
            Assert.Equal(2, item.TotalPageCount);
            Assert.Equal("595x842 420x595 420x595", JoinToSizes(new[] { new PDFFileInfo(plain, ""), item }));
        }

        [Fact]
        public void WhileUnlicensedTheMergedFileCarriesTheWatermark()
        {
            var files = new[] { new PDFFileInfo(MakePdf("one.pdf", null, PageSize.A4), ""), new PDFFileInfo(MakePdf("two.pdf", null, PageSize.A5), "") };
            var output = Path.Combine(dir, "joined.pdf");

            Assert.False(AppContext.Default.IsLicensed);
            PDFMergeService.Join(files, output, null);

            var reader = new PdfReader(output);
            Assert.Equal(2, reader.NumberOfPages);
            for (int page = 1; page <= 2; page++)
                Assert.Contains("Buy a cheap license to remove this", Encoding.ASCII.GetString(reader.GetPageContent(page)));
            reader.Close();
        }
    }
}
