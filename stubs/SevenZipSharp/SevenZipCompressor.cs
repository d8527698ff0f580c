// Stand-in for SevenZipSharp's SevenZipCompressor (the patched fork WeZipEasy calls, which exposes WorkThread):
// zip, tar, gzip and bzip2 are written by SharpCompress; 7z and xz by Debian's 7-Zip command (7z).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using SharpCompress.Common;
using SharpCompress.Compressors;
using SharpCompress.Compressors.BZip2;
using SharpCompress.Writers;

namespace SevenZip
{
    public class SevenZipCompressor
    {
        public OutArchiveFormat ArchiveFormat { get; set; } = OutArchiveFormat.SevenZip;

        /// <summary>Keeps the compressed folder's own name as the root of the entries.</summary>
        public bool PreserveDirectoryRoot { get; set; }

        /// <summary>The thread that runs a Begin… job.</summary>
        public Thread WorkThread { get; private set; }

        public event EventHandler<ProgressEventArgs> Compressing;
        public event EventHandler<FileNameEventArgs> FileCompressionStarted;
        public event EventHandler<EventArgs> FileCompressionFinished;
        public event EventHandler<EventArgs> CompressionFinished;

        /// <summary>Checks the job at once (a single-file format given several, the 7-Zip command missing: SevenZipException), then runs it on WorkThread.</summary>
        public void BeginCompressFiles(string archiveName, params string[] fileFullNames)
        {
            Begin(archiveName, FileEntries(fileFullNames));
        }

        public void BeginCompressDirectory(string directory, string archiveName)
        {
            Begin(archiveName, DirectoryEntries(directory));
        }

        /// <summary>Each file is stored under its path below the files' common folder; a folder brings its contents.</summary>
        public void CompressFiles(string archiveName, params string[] fileFullNames)
        {
            Check(FileEntries(fileFullNames));
            Compress(archiveName, FileEntries(fileFullNames));
        }

        public void CompressDirectory(string directory, string archiveName)
        {
            Check(DirectoryEntries(directory));
            Compress(archiveName, DirectoryEntries(directory));
        }

        static List<KeyValuePair<string, string>> FileEntries(string[] fileFullNames)
        {
            string root = CommonFolder(fileFullNames);
            var entries = new List<KeyValuePair<string, string>>();
            foreach (string path in fileFullNames)
            {
                string full = Path.GetFullPath(path);
                entries.Add(new KeyValuePair<string, string>(RelativeName(root, full), full));
                if (Directory.Exists(full))
                {
                    entries.AddRange(Below(root, full));
                }
            }
            return entries;
        }

        List<KeyValuePair<string, string>> DirectoryEntries(string directory)
        {
            string full = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar);
            string root = PreserveDirectoryRoot ? Path.GetDirectoryName(full) : full;
            var entries = new List<KeyValuePair<string, string>>();
            if (PreserveDirectoryRoot)
            {
                entries.Add(new KeyValuePair<string, string>(Path.GetFileName(full), full));
            }
            entries.AddRange(Below(root, full));
            return entries;
        }

        /// <summary>The failures known before anything is written.</summary>
        void Check(List<KeyValuePair<string, string>> entries)
        {
            bool singleFile = ArchiveFormat == OutArchiveFormat.GZip || ArchiveFormat == OutArchiveFormat.BZip2 || ArchiveFormat == OutArchiveFormat.XZ;
            if (singleFile && (entries.Count != 1 || !File.Exists(entries[0].Value)))
            {
                throw new SevenZipException(ArchiveFormat + " holds one file only.");
            }
            if ((ArchiveFormat == OutArchiveFormat.SevenZip || ArchiveFormat == OutArchiveFormat.XZ)
                && !(Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator).Any(folder => File.Exists(Path.Combine(folder, "7z"))))
            {
                throw new SevenZipException("The 7-Zip command (7z) that writes " + ArchiveFormat + " is not installed.");
            }
        }

        /// <summary>A failure while writing removes the partial archive; CompressionFinished comes either way.</summary>
        void Begin(string archiveName, List<KeyValuePair<string, string>> entries)
        {
            Check(entries);
            WorkThread = new Thread(() =>
            {
                try
                {
                    Compress(archiveName, entries);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SevenZipException)
                {
                    File.Delete(archiveName);
                }
                finally
                {
                    CompressionFinished?.Invoke(this, EventArgs.Empty);
                }
            });
            WorkThread.IsBackground = true;
            WorkThread.Start();
        }

        static IEnumerable<KeyValuePair<string, string>> Below(string root, string directory)
        {
            foreach (string path in Directory.GetFileSystemEntries(directory, "*", SearchOption.AllDirectories).OrderBy(p => p, StringComparer.Ordinal))
            {
                yield return new KeyValuePair<string, string>(RelativeName(root, path), path);
            }
        }

        static string CommonFolder(string[] paths)
        {
            string common = Path.GetDirectoryName(Path.GetFullPath(paths[0]));
            foreach (string path in paths.Skip(1))
            {
                string full = Path.GetFullPath(path);
                while (!full.StartsWith(common.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                {
                    common = Path.GetDirectoryName(common);
                }
            }
            return common;
        }

        static string RelativeName(string root, string path)
        {
            return path.Substring(root.TrimEnd(Path.DirectorySeparatorChar).Length + 1).Replace('\\', '/');
        }

        /// <summary>Writes the entries (name, path on disk), raising the progress events; a cancel deletes the output.</summary>
        void Compress(string archiveName, List<KeyValuePair<string, string>> entries)
        {
            long total = Math.Max(1, entries.Where(e => File.Exists(e.Value)).Sum(e => new FileInfo(e.Value).Length));
            long done = 0;
            Func<string, bool> started = name =>
            {
                var args = new FileNameEventArgs(name, (byte)(done * 100 / total));
                FileCompressionStarted?.Invoke(this, args);
                return args.Cancel;
            };
            Func<long, bool> finished = length =>
            {
                done += length;
                FileCompressionFinished?.Invoke(this, EventArgs.Empty);
                var args = new ProgressEventArgs((byte)(done * 100 / total));
                Compressing?.Invoke(this, args);
                return args.Cancel;
            };
            var files = entries.Where(e => File.Exists(e.Value)).ToList();
            switch (ArchiveFormat)
            {
                case OutArchiveFormat.Zip:
                case OutArchiveFormat.Tar:
                    using (Stream output = File.Create(archiveName))
                    using (IWriter writer = WriterFactory.OpenWriter(output, ArchiveFormat == OutArchiveFormat.Zip ? ArchiveType.Zip : ArchiveType.Tar,
                        new WriterOptions(ArchiveFormat == OutArchiveFormat.Zip ? CompressionType.Deflate : CompressionType.None)))
                    {
                        foreach (var entry in entries)
                        {
                            if (Directory.Exists(entry.Value))
                            {
                                // A zip holds its folders through their files' paths; only an empty folder
                                // gets an entry of its own (SharpCompress writes no "folder/" file entry).
                                if (ArchiveFormat == OutArchiveFormat.Tar || Directory.GetFileSystemEntries(entry.Value).Length == 0)
                                {
                                    writer.WriteDirectory(entry.Key, Directory.GetLastWriteTime(entry.Value));
                                }
                                continue;
                            }
                            if (started(entry.Key))
                            {
                                return;
                            }
                            using (Stream input = File.OpenRead(entry.Value))
                            {
                                writer.Write(entry.Key, input, File.GetLastWriteTime(entry.Value));
                            }
                            if (finished(new FileInfo(entry.Value).Length))
                            {
                                return;
                            }
                        }
                    }
                    break;
                case OutArchiveFormat.GZip:
                case OutArchiveFormat.BZip2:
                    // A single-file format: one file goes in.
                    if (files.Count != 1 || entries.Count != 1)
                    {
                        throw new SevenZipException(ArchiveFormat + " holds one file only.");
                    }
                    if (started(files[0].Key))
                    {
                        return;
                    }
                    using (Stream input = File.OpenRead(files[0].Value))
                    using (Stream output = File.Create(archiveName))
                    {
                        if (ArchiveFormat == OutArchiveFormat.GZip)
                        {
                            using (IWriter writer = WriterFactory.OpenWriter(output, ArchiveType.GZip, new WriterOptions(CompressionType.GZip)))
                            {
                                writer.Write(files[0].Key, input, File.GetLastWriteTime(files[0].Value));
                            }
                        }
                        else
                        {
                            using (var bzip2 = BZip2Stream.Create(output, CompressionMode.Compress, false, false))
                            {
                                input.CopyTo(bzip2);
                            }
                        }
                    }
                    finished(new FileInfo(files[0].Value).Length);
                    break;
                default:
                    RunSevenZip(archiveName, entries, started, finished);
                    break;
            }
        }

        /// <summary>7z and xz: the 7-Zip command adds the entries from their common folder, one file at a time for the events.</summary>
        void RunSevenZip(string archiveName, List<KeyValuePair<string, string>> entries, Func<string, bool> started, Func<long, bool> finished)
        {
            string type = ArchiveFormat == OutArchiveFormat.XZ ? "xz" : "7z";
            string root = entries[0].Value.Substring(0, entries[0].Value.Length - entries[0].Key.Length).TrimEnd(Path.DirectorySeparatorChar);
            File.Delete(archiveName);
            if (type == "xz" && entries.Count != 1)
            {
                throw new SevenZipException("xz holds one file only.");
            }
            // A folder with contents comes in through its files; an empty one is added itself.
            foreach (var entry in entries.Where(e => File.Exists(e.Value) || Directory.GetFileSystemEntries(e.Value).Length == 0))
            {
                bool isFile = File.Exists(entry.Value);
                if (isFile && started(entry.Key))
                {
                    File.Delete(archiveName);
                    return;
                }
                var start = new ProcessStartInfo("7z", "a -t" + type + " -y -bd \"" + Path.GetFullPath(archiveName) + "\" \"" + entry.Key + "\"");
                start.WorkingDirectory = root;
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                using (Process process = Process.Start(start))
                {
                    string error = process.StandardError.ReadToEnd() + process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        throw new SevenZipException(error);
                    }
                }
                if (isFile && finished(new FileInfo(entry.Value).Length))
                {
                    File.Delete(archiveName);
                    return;
                }
            }
        }
    }
}
