/*
 * Calls Zip.ProcessZipArchive directly with a one-row grid naming the target folder and an
 * extractor built on Zip.UnzipZippedFile. The tests check that files are replaced, that entries
 * land in their subfolders, that the old copy is kept in a Backup_ folder, and that a cancelled
 * run rewinds.
 */
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PelraVio.Tests
{
    public class ZipTests
    {
        /// <summary>
        /// Gives the grid a pLocal column and one row holding the target folder, and returns that
        /// row to be passed to ProcessZipArchive.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string local)
        {
            grid.Columns.Add("pLocal", "pLocal");
            grid.Rows.Add(local);
            return grid.Rows[0];
        }

        /// <summary>
        /// Restores one file by copying its backup over it, overwriting whatever extraction wrote
        /// there.
        /// </summary>
        static void Rewind(string restored, string backup)
        {
            File.Copy(backup, restored, true);
        }

        [Fact]
        public void ProcessZipArchiveReplacesFilesAndKeepsABackup()
        {
            string folder = Helpers.NewFolder();
            string local = folder + "local" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(local);
            File.WriteAllText(local + "a.txt", "old a");
            Helpers.MakeArchive(folder + "new.zip", ("a.txt", "new a"), ("sub/", ""), ("sub/b.txt", "new b"), ("other/c.txt", "new c"));

            using (var grid = new DataGridView())
            {
                Zip.ProcessZipArchive(new FileInfo(folder + "new.zip"),
                    (e, p, d, ct) => Zip.UnzipZippedFile(e, local, null, p, d, ct), Rewind, null, null, Row(grid, local), CancellationToken.None);
            }

            Assert.Equal("new a", File.ReadAllText(local + "a.txt"));
            Assert.Equal("new b", File.ReadAllText(Path.Combine(local, "sub", "b.txt")));
            Assert.Equal("new c", File.ReadAllText(Path.Combine(local, "other", "c.txt")));
            string backup = Assert.Single(Directory.GetDirectories(local, "Backup_*"));
            Assert.Equal("old a", File.ReadAllText(Path.Combine(backup, "a.txt")));
        }

        [Fact]
        public void ACancelledRunRewinds()
        {
            string folder = Helpers.NewFolder();
            string local = folder + "local" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(local);
            File.WriteAllText(local + "a.txt", "old a");
            Helpers.MakeArchive(folder + "new.zip", ("a.txt", "new a"), ("b.txt", "new b"));

            // Runs once with the rewind callback and once with null; cancelling right after the
            // first entry must leave the old a.txt and no b.txt either way.
            foreach (Zip.RewindFile rewind in new Zip.RewindFile[] { Rewind, null })
            {
                var cts = new CancellationTokenSource();
                using (var grid = new DataGridView())
                {
                    Zip.ProcessZipArchive(new FileInfo(folder + "new.zip"), (e, p, d, ct) =>
                    {
                        string done = Zip.UnzipZippedFile(e, local, null, p, d, ct);
                        cts.Cancel();
                        return done;
                    }, rewind, null, null, Row(grid, local), cts.Token);
                }
            }

            // The only subfolder left is the backup, and it still holds the old a.txt.
            Assert.Equal("old a", File.ReadAllText(Path.Combine(Assert.Single(Directory.GetDirectories(local)), "a.txt")));
            Assert.False(File.Exists(local + "b.txt"));
        }
    }
}
