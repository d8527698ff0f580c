namespace GalroNix.Tests.WeRARExtractor
{
    using System;
    using System.IO;
    using Desktop;
    using Xunit;

    public class FileOpenServiceTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "werarextractor-tests-" + Guid.NewGuid().ToString("N"));
        readonly string rar = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeRARExtractor", "sample.rar");

        public FileOpenServiceTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>A RAR (stored, made for the test) is extracted with its folders.</summary>
        [Fact]
        public void ExtractsRarWithItsFolders()
        {
            Assert.True(FileOpenService.IsArchive(rar));
            Assert.Equal(2, FileOpenService.ExtractTo(rar, dir));
            Assert.Equal("alpha\n", File.ReadAllText(Path.Combine(dir, "a.txt")));
            Assert.Equal("bravo\n", File.ReadAllText(Path.Combine(dir, "docs", "b.txt")));
        }

        /// <summary>A file that is no archive is refused before anything is shown or extracted.</summary>
        [Fact]
        public void RefusesFileThatIsNoArchive()
        {
            string text = Path.Combine(dir, "notes.rar");
            File.WriteAllText(text, "not an archive");
            Assert.False(FileOpenService.IsArchive(text));
        }
    }
}
