/*
 * Drives frmMain's private InstallArchive through reflection helpers and checks the disk, the
 * saved download and pending-action lists, and the installs grid. A finished install puts in the
 * archive's files, keeps the replaced ones in a Backup_ folder and counts revisions. A stop
 * part-way through restores the old files and pauses the action. An install into the open database
 * is deferred to the next start, and a pending install saved beforehand runs when the form starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace PelraVio.Tests
{
    public class InstallTests
    {
        /// <summary>
        /// Makes a db subfolder holding one old file, a.txt, so each test can see whether it was
        /// replaced, backed up or restored. The path is returned with a trailing separator because
        /// callers append file names to it directly.
        /// </summary>
        static string Local(string folder)
        {
            string local = folder + "db" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(local);
            File.WriteAllText(local + "a.txt", "old a");
            return local;
        }

        /// <summary>
        /// InstallArchive returns a Task, and the test fails if WaitFor gives up before that task
        /// has completed.
        /// </summary>
        static void Install(frmMain form, string source, string local)
        {
            Task install = (Task)Helpers.Call(form, "InstallArchive", source, local);
            Assert.True(Helpers.WaitFor(() => install.IsCompleted));
        }

        [Fact]
        public void AnInstallReplacesTheFilesAndCountsTheRevisions()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.NewFolder();
                string local = Local(folder);
                Helpers.MakeArchive(folder + "data.zip", ("a.txt", "new a"), ("b.txt", "new b"));
                using (var form = new frmMain())
                {
                    Install(form, folder + "data.zip", local);
                    Assert.Equal("new a", File.ReadAllText(local + "a.txt"));
                    Assert.Equal("new b", File.ReadAllText(local + "b.txt"));
                    string backup = Assert.Single(Directory.GetDirectories(local, "Backup_*"));
                    Assert.Equal("old a", File.ReadAllText(Path.Combine(backup, "a.txt")));
                    DownloadedFile record = Assert.Single(DownloadedFile.LoadJSON());
                    // The download record keeps the archive's file name, its full source path, the
                    // target folder, and revision 1 for a first install.
                    Assert.Equal(new object[] { "data.zip", folder + "data.zip", local, 1 }, new object[] { record.Name, record.CloudPath, record.LocalPath, record.Revision });
                    Assert.Equal(PendingAction.PendingStatus.Complete, Assert.Single(PendingAction.LoadJSON()).Status);

                    // Installing the same archive again keeps a single download record and raises
                    // its revision to 2; the grid's second row reports the day and that revision.
                    Install(form, folder + "data.zip", local);
                    Assert.Equal(2, Assert.Single(DownloadedFile.LoadJSON()).Revision);
                    Assert.All(PendingAction.LoadJSON(), a => Assert.Equal(PendingAction.PendingStatus.Complete, a.Status));
                    Assert.Equal("Installed " + DateTime.Now.ToString("yyyy-MM-dd") + ", revision 2", Helpers.Get<DataGridView>(form, "dgvInstalls").Rows[1].Cells["pProgress"].Value);
                }
            });
        }

        [Fact]
        public void AStoppedInstallRewindsAndIsPaused()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.NewFolder();
                string local = Local(folder);
                // The 64 MiB entry between two small ones keeps extraction busy long enough for
                // Stop to arrive mid-archive.
                Helpers.MakeArchive(folder + "data.zip", ("a.txt", "new a"), ("big.bin", new string('0', 64 << 20)), ("c.txt", "new c"));
                using (var form = new frmMain())
                {
                    var grid = Helpers.Get<DataGridView>(form, "dgvInstalls");
                    Task install = (Task)Helpers.Call(form, "InstallArchive", folder + "data.zip", local);
                    // Stop is sent only once the progress cell names big.bin, so the run is
                    // interrupted inside the archive.
                    Assert.True(Helpers.WaitFor(() => grid.Rows[0].Cells["pProgress"].Value.ToString().Contains("big.bin")));
                    Helpers.Call(form, "DoCommand", Command.Stop);
                    Assert.True(Helpers.WaitFor(() => install.IsCompleted));

                    // After the rewind, a.txt has its old text and is the only entry left: neither
                    // new files nor a backup folder remain.
                    Assert.Equal("old a", File.ReadAllText(local + "a.txt"));
                    Assert.Equal(new[] { "a.txt" }, Directory.GetFileSystemEntries(local).Select(Path.GetFileName));
                    Assert.Equal(PendingAction.PendingStatus.Paused, Assert.Single(PendingAction.LoadJSON()).Status);
                    Assert.Empty(DownloadedFile.LoadJSON());
                }
            });
        }

        [Fact]
        public void AnInstallIntoTheOpenDatabaseWaitsForTheNextStart()
        {
            Helpers.Ui(() =>
            {
                // Installing into the folder the open form is using completes at once without
                // touching Diction.dat. It sets RevisionPending and leaves the action Pending for
                // the next start.
                string folder = Helpers.CopyOfDatabase();
                Helpers.MakeArchive(folder + "data.zip", ("Diction.dat", "new"));
                using (frmMain form = Helpers.OpenMain(folder))
                {
                    Task install = (Task)Helpers.Call(form, "InstallArchive", folder + "data.zip", folder);
                    Assert.True(install.IsCompleted);
                    Assert.True(form.RevisionPending);
                    Assert.Equal("data.zip is installed at the next start.", Helpers.Get<ToolStripStatusLabel>(form, "tsslNotification").Text);
                }
                Assert.Equal(PendingAction.PendingStatus.Pending, Assert.Single(PendingAction.LoadJSON()).Status);
                Assert.NotEqual("new", File.ReadAllText(folder + "Diction.dat"));
            });
        }

        [Fact]
        public void APendingInstallRunsAtStartWithItsProgressOnTheSplash()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.NewFolder();
                string local = Local(folder);
                Helpers.MakeArchive(folder + "data.zip", ("a.txt", "new a"));
                // The VerifyFile action is still Pending after start while the InstallDatabase one
                // becomes Complete, as the check at the end shows.
                PendingAction.SaveJSON(new List<PendingAction>
                {
                    new PendingAction { ToDo = PendingAction.BrowserAction.VerifyFile, Source = "v", Status = PendingAction.PendingStatus.Pending },
                    new PendingAction { ToDo = PendingAction.BrowserAction.InstallDatabase, Source = folder + "data.zip", Destination = local, Status = PendingAction.PendingStatus.Pending },
                });

                // A splash form runs on its own thread as at program start; that thread is
                // expected to end within 20 seconds once the form has finished starting.
                Program.SplashThread = new Thread(() => Application.Run(Program.SplashScreen = new frmSetup("Starting")));
                Program.SplashThread.Start();
                try
                {
                    using (var form = new frmMain())
                    {
                        form.Show();
                        Assert.True(Helpers.WaitFor(() => !form.justStarted));
                        Assert.True(Program.SplashThread.Join(20000));
                    }
                }
                finally
                {
                    // Clearing the static splash fields in finally keeps a failed run from leaving
                    // them set for later tests.
                    Program.SplashThread = null;
                    Program.SplashScreen = null;
                }
                Assert.Equal("new a", File.ReadAllText(local + "a.txt"));
                List<PendingAction> actions = PendingAction.LoadJSON();
                Assert.Equal("Pending,Complete", string.Join(",", actions.Select(a => a.Status)));
                Assert.Equal(1, Assert.Single(DownloadedFile.LoadJSON()).Revision);
            });
        }
    }
}
