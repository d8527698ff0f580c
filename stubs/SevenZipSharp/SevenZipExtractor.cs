// Stand-in for SevenZipSharp's SevenZipExtractor (the patched fork WeZipEasy calls, which exposes WorkThread):
// zip, 7z, rar, tar (plain, gzip, bzip2, xz) and gzip are read by SharpCompress, a lone .bz2 or .xz file by its streams.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using SharpCompress.Archives;
using SharpCompress.Common;
using SharpCompress.Compressors;
using SharpCompress.Compressors.BZip2;
using SharpCompress.Compressors.Xz;
using SharpCompress.Crypto;
using SharpCompress.Readers;

namespace SevenZip
{
    public class SevenZipExtractor : IDisposable
    {
        readonly string password;
        IArchive archive;

        /// <summary>Opens the archive and reads its entries; throws when the file is no archive it can read.</summary>
        public SevenZipExtractor(string archiveFullName)
            : this(archiveFullName, null)
        {
        }

        public SevenZipExtractor(string archiveFullName, string password)
        {
            FileName = archiveFullName;
            this.password = password;
            var entries = new List<ArchiveFileInfo>();
            if (IsSingleFile)
            {
                entries.Add(new ArchiveFileInfo { FileName = Path.GetFileNameWithoutExtension(FileName), LastWriteTime = File.GetLastWriteTime(FileName) });
            }
            else
            {
                try
                {
                    archive = ArchiveFactory.OpenArchive(FileName, new ReaderOptions { Password = password });
                    foreach (IArchiveEntry entry in archive.Entries)
                    {
                        entries.Add(new ArchiveFileInfo
                        {
                            Index = entries.Count,
                            FileName = entry.Key.TrimEnd('/', '\\'),
                            // A zip folder may come as an entry named "folder/" only.
                            IsDirectory = entry.IsDirectory || entry.Key.EndsWith("/") || entry.Key.EndsWith("\\"),
                            Size = (ulong)Math.Max(0, entry.Size),
                            LastWriteTime = entry.LastModifiedTime ?? DateTime.MinValue,
                            Encrypted = entry.IsEncrypted,
                        });
                    }
                }
                catch (Exception ex)
                {
                    archive?.Dispose();
                    throw new SevenZipException("Can't open " + FileName + ": " + ex.Message, ex);
                }
            }
            ArchiveFileData = new ReadOnlyCollection<ArchiveFileInfo>(entries);
        }

        public string FileName { get; private set; }

        public ReadOnlyCollection<ArchiveFileInfo> ArchiveFileData { get; private set; }

        /// <summary>The thread of a background job: WeZipEasy extracts on its own threads, so it stays null.</summary>
        public Thread WorkThread { get; private set; }

        public event EventHandler<FileInfoEventArgs> FileExtractionStarted;
        public event EventHandler<ProgressEventArgs> Extracting;

        bool IsSingleFile
        {
            get
            {
                string extension = Path.GetExtension(FileName).ToLowerInvariant();
                return (extension == ".bz2" || extension == ".xz") && !Path.GetFileNameWithoutExtension(FileName).ToLowerInvariant().EndsWith(".tar");
            }
        }

        public void ExtractArchive(string directory)
        {
            ExtractFiles(directory, null);
        }

        /// <summary>Extracts the named entries, and all below a named folder (null: everything). A wrong password or damaged data throws.</summary>
        public void ExtractFiles(string directory, params string[] fileNames)
        {
            var wanted = ArchiveFileData.Where(info => !info.IsDirectory && IsWanted(info.FileName, fileNames)).ToList();
            ulong total = Math.Max(1, (ulong)wanted.Sum(info => (long)info.Size));
            ulong done = 0;
            Directory.CreateDirectory(directory);
            foreach (ArchiveFileInfo info in wanted)
            {
                var started = new FileInfoEventArgs(info, (byte)(done * 100 / total));
                FileExtractionStarted?.Invoke(this, started);
                if (started.Cancel)
                {
                    return;
                }
                string target = Path.GetFullPath(Path.Combine(directory, info.FileName));
                if (!target.StartsWith(Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                try
                {
                    using (Stream output = File.Create(target))
                    {
                        CopyEntry(info, output, target);
                    }
                }
                catch (SevenZipException)
                {
                    // No half-written file is left behind.
                    File.Delete(target);
                    throw;
                }
                done += info.Size;
                var progress = new ProgressEventArgs((byte)(done * 100 / total));
                Extracting?.Invoke(this, progress);
                if (progress.Cancel)
                {
                    return;
                }
            }
            foreach (ArchiveFileInfo info in ArchiveFileData.Where(i => i.IsDirectory && IsWanted(i.FileName, fileNames)))
            {
                Directory.CreateDirectory(Path.Combine(directory, info.FileName));
            }
        }

        /// <summary>Reads every entry through; false when one can't be read (wrong password, damaged data).</summary>
        public bool Check()
        {
            try
            {
                foreach (ArchiveFileInfo info in ArchiveFileData.Where(i => !i.IsDirectory))
                {
                    CopyEntry(info, Stream.Null, null);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        static bool IsWanted(string name, string[] fileNames)
        {
            if (fileNames == null)
            {
                return true;
            }
            return fileNames.Any(wanted =>
            {
                string w = wanted.Replace('\\', '/').TrimEnd('/');
                return name == w || name.StartsWith(w + "/", StringComparison.Ordinal);
            });
        }

        void CopyEntry(ArchiveFileInfo info, Stream output, string target)
        {
            try
            {
                if (archive == null)
                {
                    using (Stream input = File.OpenRead(FileName))
                    using (Stream decompressed = Path.GetExtension(FileName).ToLowerInvariant() == ".xz"
                        ? (Stream)new XZStream(input) : BZip2Stream.Create(input, CompressionMode.Decompress, false, false))
                    {
                        decompressed.CopyTo(output);
                    }
                    return;
                }
                IArchiveEntry entry = archive.Entries.ElementAt(info.Index);
                using (Stream input = entry.OpenEntryStream())
                {
                    // The data is checked against the entry's CRC where the archive keeps one.
                    var checksum = new Crc32Stream(output);
                    input.CopyTo(checksum);
                    if (entry.Crc != 0 && checksum.Crc != (uint)entry.Crc)
                    {
                        throw new InvalidDataException("CRC mismatch");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SevenZipException("Can't extract " + info.FileName + " (a wrong password or damaged data): " + ex.Message, ex);
            }
        }

        public void Dispose()
        {
            archive?.Dispose();
        }
    }
}
