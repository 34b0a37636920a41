/*
 * Test helpers: a temporary folder that also holds the local application data folder of the test
 * process, a closer for the message boxes that error paths open, and the line writers of the TAQ
 * file format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelraVio.Tests
{
    static class Helpers
    {
        public static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        public static readonly string DatabaseFolder = Path.Combine(DataFolder, "db") + Path.DirectorySeparatorChar;

        /// <summary>
        /// A new empty folder, ending with a directory separator. The local application data
        /// folder of this process is pointed at it, so the JSON lists never touch the real one.
        /// </summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "browser-tests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            return folder;
        }

        /// <summary>
        /// A copy of the tests' database folder, so a test may write in it.
        /// </summary>
        public static string CopyOfDatabase()
        {
            string folder = NewFolder();
            foreach (string f in Directory.GetFiles(DatabaseFolder))
                File.Copy(f, folder + Path.GetFileName(f));
            return folder;
        }

        /// <summary>
        /// Runs action on this thread and closes every message box it opens; returns their
        /// captions. A wizard, once shown, is handed to wizard, which makes the choices a person
        /// would. A window still open after the seconds is closed, so no test hangs.
        /// </summary>
        public static List<string> ClosingMessageBoxes(Action action, Action<frmFileWizard> wizard = null, int seconds = 60)
        {
            var texts = new List<string>();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (frmFileWizard w in Application.OpenForms.OfType<frmFileWizard>().Where(w => w.Visible && wizard != null).ToList())
                        wizard(w);
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") || (DateTime.Now > end && f.Modal)).ToList())
                    {
                        texts.Add(f.Text);
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static readonly System.Collections.Concurrent.BlockingCollection<Action> uiWork = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Starts the one thread that all window tests share, before any test makes a control.
        /// Mono's WinForms marshals every post (Progress, await, BackgroundWorker) to the thread
        /// that made its first control, so the tests that wait for such posts run, and pump, there.
        /// </summary>
        static Helpers()
        {
            using (var ready = new System.Threading.ManualResetEventSlim())
            {
                var thread = new System.Threading.Thread(() =>
                {
                    bool posted = false;
                    new WindowsFormsSynchronizationContext().Post(_ => posted = true, null);
                    while (!posted)
                        Application.DoEvents();
                    ready.Set();
                    foreach (Action work in uiWork.GetConsumingEnumerable())
                        work();
                }) { IsBackground = true };
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();
                ready.Wait();
            }
        }

        /// <summary>
        /// Runs body on the window tests' thread.
        /// </summary>
        public static void Ui(Action body)
        {
            Exception failure = null;
            using (var done = new System.Threading.ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Runs Application.DoEvents until done is true or the seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// A private member of a window, such as a control.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a private handler of a window, as a click or a key would.
        /// </summary>
        public static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// A main window with the tests' database opened behind the licence check.
        /// </summary>
        public static frmMain OpenMain(string folder)
        {
            var form = new frmMain();
            form.OpenDatabaseFiles(folder);
            Assert.True(WaitFor(() => form.databaseIsOpen));
            return form;
        }

        public static string DateLine(int date, string ticker, string name, string cusip, string business)
        {
            return string.Format("D{0}\t{1}\t{2}\t{3}\t{4}", date, ticker, name, cusip, business);
        }

        /// <summary>
        /// Prices in thousandths.
        /// </summary>
        public static string Quote(long time, int seq, int bid, int ask, int bidSize, int askSize, bool halted)
        {
            return string.Format("Q{0:000000000000000}{1:000000000}{2:0000000}{3:0000000}{4:000}{5:000}{6}", time, seq, bid, ask, bidSize, askSize, halted ? 1 : 0);
        }

        /// <summary>
        /// flags: odd lot, session, cancellation, cancelled, correction, delayed, cash, non net,
        /// terms, cross, one character each.
        /// </summary>
        public static string Trade(long time, int seq, int price, int shares, int buyer, int seller, string flags)
        {
            return string.Format("T{0:000000000000000}{1:000000000}{2:0000000}{3:000000000}{4:000}{5:000}{6}", time, seq, price, shares, buyer, seller, flags);
        }

        /// <summary>
        /// A copy of the tests' database folder with the TAQ folder as its TSX subfolder.
        /// </summary>
        public static string CopyOfDatabaseWithTaq()
        {
            string taq = MakeTaqFolder();
            string folder = CopyOfDatabase();
            Directory.Move(taq, folder + "TSX");
            return folder;
        }

        /// <summary>
        /// A TAQ folder: ABC and XYZ over 2020-02-03 to 2020-02-05 in two archives, the last day
        /// in the first archive.
        /// </summary>
        public static string MakeTaqFolder()
        {
            string folder = NewFolder();
            Func<string, int, string[], (string, string)> entry = (ticker, date, lines) => (ticker + "/" + date + ".txt",
                string.Join("\n", new[] { ticker == "ABC" ? DateLine(date, "ABC", "ABC Mining Corp", "000111AA1", "Gold mining") : DateLine(date, "XYZ", "Xyz Oil Ltd", "000999ZZ9", "Oil and gas") }.Concat(lines)));
            MakeArchive(folder + "a.zip",
                entry("XYZ", 20200205, new[] { Trade(100000000000000, 1, 5000, 300, 3, 4, "0C00000000") }),
                entry("ABC", 20200205, new[] { Quote(93000000000000, 1, 10500, 10600, 2, 3, false), Trade(93100000000000, 2, 10550, 200, 1, 2, "0C00000000") }));
            MakeArchive(folder + "b.zip",
                entry("ABC", 20200204, new[] { Quote(93000000000000, 1, 10400, 10500, 2, 3, false), Trade(93100000000000, 2, 10450, 100, 1, 2, "0C00000000") }),
                entry("ABC", 20200203, new[] { Quote(93000000000000, 1, 10000, 10100, 1, 2, false), Quote(93000500000000, 2, 10010, 10100, 4, 2, true), Trade(93100000000000, 3, 10050, 1500, 7, 42, "1C0100001X") }),
                entry("XYZ", 20200203, new[] { Trade(100000000000000, 1, 4900, 100, 3, 4, "0C00000000") }));
            return folder;
        }

        public static void MakeArchive(string path, params (string name, string text)[] entries)
        {
            using (ZipArchive za = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var (name, text) in entries)
                {
                    using (StreamWriter sw = new StreamWriter(za.CreateEntry(name).Open()))
                        sw.Write(text);
                }
            }
        }
    }
}
