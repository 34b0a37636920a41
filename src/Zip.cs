/*
 * Extracts zip archives into a local folder while keeping any replaced files recoverable.
 * ProcessZipArchive walks every entry of one archive. For each entry it moves an existing local
 * copy into a fresh backup folder, then passes the entry to a ProcessFile delegate. Both the
 * archive level and the file level report through IProgress with the caller's data object
 * attached, and both watch the same CancellationToken. On cancellation the archive loop passes
 * each moved file to RewindFile and deletes the backup folder; with no RewindFile the backup folder
 * stays. GetPathWithin keeps every computed path inside its base folder.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;

namespace PelraVio
{
    /// <summary>
    /// wrapper class for two zip handling methods
    /// 
    /// for creating zip files of a folder
    /// and for unziping zip files
    /// </summary>
    class Zip
    {
        /// <summary>
        /// Called once per archive entry with the per-file progress sink, the caller's data object
        /// and the token; ProcessZipArchive ignores the returned string.
        /// </summary>
        public delegate string ProcessFile(ZipArchiveEntry i, IProgress<UnzipZippedFileEventArgs> progress = null, object data = null, CancellationToken ct = default);
        /// <summary>
        /// Receives the original local path first and the backup copy second, the reverse of the
        /// order used when the file was moved.
        /// </summary>
        public delegate void RewindFile(string restored, string backup);
        /// <summary>
        /// method to prcess all files in a ZipArchive
        /// 
        /// to be used as a multi-threaded asynchronous task
        /// 
        /// optional method to call with each file discovered
        /// 
        /// </summary>
        /// <param name="f"> file to be unzipped </param>
        /// <param name="processFile"> method to be called for each file within the archive  </param>
        /// <param name="progress"> IProgress object for reporting process back to UI </param>
        /// <param name="data"> custom passback object so progress is known to the process where multiple instances are running at the same time </param>
        /// <param name="ct"> cancellationToken to check for possible cancellation of the asynchronous op </param>
        public static void ProcessZipArchive(FileInfo f, ProcessFile processFile, RewindFile rewindFile, IProgress<ProcessZipArchiveEventArgs> progress, IProgress<UnzipZippedFileEventArgs> processProgress, object data, CancellationToken ct, bool movetobackup = true)
        {

            // data must be a DataGridViewRow whose "pLocal" cell holds the local folder as a
            // string; that folder is where existing files are looked up and also where the backup
            // folder is placed.
            DataGridViewRow row = data as DataGridViewRow;

            // Holds each moved file as (backup path, original path), in move order, so that a
            // cancellation can put every one back.
            List<(string source, string target)> movedList = new List<(string, string)>();

            string localpath = row.Cells["pLocal"].Value as string;

            // Built by plain concatenation, so localpath needs a trailing separator: "C:\Share\"
            // gives "C:\Share\Backup_yyyy-MM-dd_" plus 11 random characters, because the dot of
            // GetRandomFileName is removed. The loop retries only while a folder of that name
            // already exists.
            string backupPath;
            do
            {
                // create a unique name based on today's date & a random filename
                backupPath = localpath + "Backup_" + DateTime.Now.ToString("yyyy-MM-dd") + "_" + Path.GetRandomFileName().Replace(".", "") + @"\";
            }
            while (Directory.Exists(backupPath));

            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(f.FullName))
                {
                    // Summed in a first pass so every archive report carries the total
                    // uncompressed size; it is never reduced as entries finish.
                    long uncompressedLength = 0;
                    // get all the uncompressed length for the entire archive
                    foreach (ZipArchiveEntry item in archive.Entries)
                    {
                        uncompressedLength += item.Length;
                    }

                    int filesDone = 0;

                    foreach (ZipArchiveEntry item in archive.Entries)
                    {
                        // Checked before anything is moved for this entry, so a cancellation here
                        // never leaves an entry half backed up.
                        ct.ThrowIfCancellationRequested();
                        if (progress != null)
                        {
                            // filesDone is always below the entry count inside the loop, so
                            // isfinished is false here; only the closing report can set it.
                            progress.Report(new ProcessZipArchiveEventArgs(archivedFileName: item.FullName, uncompressedLength: uncompressedLength, filesDone: filesDone, isfinished: filesDone == archive.Entries.Count, data: data));
                        }

                        if (movetobackup)
                        {// make sure local path exists

                            // A folder entry resolves to a path ending in a separator, so
                            // GetDirectoryName yields that folder and the backup tree mirrors it.
                            // GetPathWithin throws InvalidDataException for escaping entries, and
                            // only cancellation is caught below, so that exception leaves without
                            // a rewind.
                            string targetFilePath = GetPathWithin(backupPath, item.FullName);
                            if (!Directory.Exists(Path.GetDirectoryName(targetFilePath)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(targetFilePath));
                            }

                            string srcFilePath = GetPathWithin(localpath, item.FullName);
                            // Only files already present locally are moved and recorded; new files
                            // have nothing to restore.
                            if (File.Exists(srcFilePath))
                            {
                                File.Move(srcFilePath, targetFilePath);
                                movedList.Add((source: targetFilePath, target: srcFilePath));
                            }
                        }

                        // Runs after the old copy has moved, so the entry can be written to its
                        // original location.
                        processFile(item, processProgress, data, ct);

                        filesDone++;
                    }
                    if (progress != null)
                    {
                        // After the loop filesDone equals the entry count, so this is the report
                        // with isfinished true.
                        progress.Report(new ProcessZipArchiveEventArgs(archivedFileName: "Complete", uncompressedLength: uncompressedLength, filesDone: filesDone, isfinished: filesDone == archive.Entries.Count, data: data));
                    }
                }
            }
            catch (OperationCanceledException)
            { // couldn't finish processing the archive, so need to rewind to restore the modified public share 
                if (progress != null)
                {
                    progress.Report(new ProcessZipArchiveEventArgs(archivedFileName: "Canceled", uncompressedLength: 0, filesDone: 0, isfinished: true, data: data));
                }

                if (movetobackup)
                {

                    // Pairs are replayed in move order; when rewindFile is null nothing is
                    // restored, and the backup folder is kept below.
                    foreach ((string source, string target) in movedList)
                    {
                        if (rewindFile != null)
                        {
                            rewindFile(target, source); // need to copy the file in reverse - from the backup to the local directory
                        }
                    }
                    // delete the backup directory now that we've moved everything back.
                    if (rewindFile != null && Directory.Exists(backupPath))
                    {
                        // The recursive delete removes whatever is still in the backup folder,
                        // including any file that rewindFile did not move back.
                        Directory.Delete(backupPath, true);
                    }
                }
            }
        }

        /// <summary>
        /// resolve an archive entry name against a base folder, making sure the result stays inside that folder
        /// </summary>
        private static string GetPathWithin(string baseDir, string entryName)
        {
            // A null or empty base means the current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator keeps the prefix test exact: without it, base "C:\Share"
            // would also accept "C:\ShareOld\a.txt".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                root += Path.DirectorySeparatorChar;
            }
            // Path.Combine returns a rooted entry name unchanged, and GetFullPath collapses "..",
            // so with base "C:\Share\" the entry "..\x.txt" becomes "C:\x.txt" and fails the check
            // below.
            string full = Path.GetFullPath(Path.Combine(root, entryName));
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Archive entry '" + entryName + "' resolves outside of the destination folder.");
            }
            return full;
        }

        /// <summary>
        /// Bytes read from the decompressed stream per loop pass; this also sets how finely
        /// progress can change.
        /// </summary>
        static readonly int CHUNK_SIZE = 4096;
        /// <summary>
        /// unzip an unarchived ZipArchive file 
        /// </summary>
        /// <param name="f"> zipped file to be extracted and unzipped </param>
        /// <param name="path"> destination path </param>
        /// <param name="name"> file names may be altered by subsequent methods - you can use this name variable to save the altered file name. </param>
        /// <param name="progress"> IProgress object to report progress statistics back to the UI </param>
        /// <param name="data"> arbitrarily typed object to associate with asynchronous methods. can help track processess between threads </param>
        /// <param name="ct"> cancellationToken to check for possible cancellation of the asynchronous op </param>
        /// <returns></returns>
        public static string UnzipZippedFile(ZipArchiveEntry f, string path, string name, IProgress<UnzipZippedFileEventArgs> progress, object data, CancellationToken ct)
        {
            byte[] bytes;

            // path is treated as a file path and its parent folder is used: "C:\Share\" yields
            // "C:\Share", but "C:\Share" yields "C:\", so a folder must be passed with a trailing
            // separator.
            string runPath = path != null ? Path.GetDirectoryName(Path.GetFullPath(path)) : Path.GetFullPath(@".\");
            // When given, name replaces the entry's own relative name under runPath.
            string filePath = name != null ? name : f.FullName;

            if (!runPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {// if it's a path, it has a trailing slash
                runPath += Path.DirectorySeparatorChar;
            }

            string extractPath = GetPathWithin(runPath, filePath);

            // Zip folder entries end in "/", which GetFullPath turns into a trailing directory
            // separator.
            if (extractPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {// if it's a directory, create it and return. otherwise BinaryWriter() will throw an exception on stream close
                if (!Directory.Exists(extractPath))
                {
                    Directory.CreateDirectory(extractPath);
                }
                return extractPath;
            }
            try// to unzip the file to the local directory
            {// open a BinaryReader for the archived file, and a BinaryWriter to write the file to disk
                // FileMode.Create truncates any file already at extractPath, whose folder is made
                // first when the archive holds no entry of its own for it.
                Directory.CreateDirectory(Path.GetDirectoryName(extractPath));
                using (BinaryReader r = new BinaryReader(f.Open()))
                using (BinaryWriter w = new BinaryWriter(File.Open(extractPath, FileMode.Create)))
                {
                    // Holds the last percentage reported, so that a report is sent only when the
                    // whole-number percent changes.
                    int progress_prev = 0;
                    if (progress != null)
                    {
                        progress.Report(new UnzipZippedFileEventArgs(bytesTransferred: 0, percentDone: 0, isfinished: false, data: data)); // normalize progress
                    }

                    // transferred counts bytes read, one chunk ahead of bytes written. An empty
                    // entry reads nothing here, skips the loop and gets only the 0% report, never
                    // a finished one.
                    bytes = r.ReadBytes(CHUNK_SIZE);
                    long transferred = bytes.Length;
                    // while there's still data availble decompress it and write it
                    // it to the extract destination
                    while (bytes.Length != 0)
                    {
                        ct.ThrowIfCancellationRequested();

                        // write the bytes read from the file to the extractor
                        w.Write(bytes);

                        bytes = r.ReadBytes(CHUNK_SIZE);
                        transferred += bytes.Length;
                        // For f.Length 10000 the reads return 4096, 4096, 1808 and 0, giving
                        // reports of 81%, an unfinished 100% and a finished 100%; the empty read
                        // reports even though the percent has not changed.
                        if (bytes.Length == 0 || progress_prev != (int)((transferred * 100) / f.Length))
                        {
                            progress_prev = (int)((transferred * 100) / f.Length);
                            if (progress != null)
                            {
                                progress.Report(new UnzipZippedFileEventArgs(bytesTransferred: transferred, percentDone: progress_prev, isfinished: bytes.Length == 0, data: data));
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {// clean up the unzipped file if it was cancelled
                // The catch lies outside the using blocks, so both streams are already closed when
                // the partial file is deleted.
                if (File.Exists(extractPath))
                {
                    File.Delete(extractPath);
                }
                if (progress != null)
                {
                    progress.Report(new UnzipZippedFileEventArgs(bytesTransferred: 0, percentDone: 0, isfinished: true, data: data, canceled: true)); // normalize progress
                }
                // null marks a cancelled entry; otherwise the result is the written file or the
                // created folder.
                return null;
            }

            return extractPath;
        }
    }
    /// <summary>
    /// event argument class for raising progress events from the unzipper
    /// </summary>
    class ProcessZipArchiveEventArgs
    {
        public string ArchivedFileName { get; }// the name of the file transferred
        public long UncompressedLength { get; }// the uncompressed length of the file(s)
        public int FilesDone { get; }// the number of files processed
        public bool isFinished { get; }// has the process finished
        /// <summary>
        /// Carries the data object given to ProcessZipArchive, which that method reads as the grid
        /// row.
        /// </summary>
        public object Data { get; }// any abitrary data the process may need

        public ProcessZipArchiveEventArgs(string archivedFileName, long uncompressedLength = 0, int filesDone = 0, bool isfinished = false, object data = null)
        {
            this.ArchivedFileName = archivedFileName;
            this.UncompressedLength = uncompressedLength;
            this.FilesDone = filesDone;
            this.isFinished = isfinished;
            this.Data = data;
        }
    }
    /// <summary>
    /// Per-file progress sent by UnzipZippedFile; Canceled is set only by its cancellation report,
    /// which also zeroes the counts.
    /// </summary>
    class UnzipZippedFileEventArgs
    {
        public int PercentDone { get; }// the progress percentage
        public long BytesTransferred { get; }// the bytes transferred
        public bool isFinished { get; }// has the process finished
        public object Data { get; }// any abitrary data the process may need
        public bool Canceled { get; }// was the process canceled

        public UnzipZippedFileEventArgs(long bytesTransferred, int percentDone = 0, bool isfinished = false, object data = null, bool canceled = false)
        {
            this.BytesTransferred = bytesTransferred;
            this.PercentDone = percentDone;
            this.isFinished = isfinished;
            this.Data = data;
            this.Canceled = canceled;
        }
    }
}
