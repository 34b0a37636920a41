/*
 * The main window. It opens a database folder behind the licence acknowledgement, reads its
 * calendars, dictionary and data (from the binary cache Data.bin when that is newer than the data
 * file), and the TAQ indexes of its TSX and TSXV subfolders. It shows the current company of the
 * dictionary in the Daily or Monthly view, and moves through the dictionary and the calendars
 * with the paging, Home/End and arrow keys, and the day's trades and quotes in the TSX and TSXV TAQ
 * views. Save to File opens the wizard and then the export window, for the summary database or
 * for a TAQ index. Open, Close, Read and Stop all go through DoCommand; Stop cancels the running
 * background work through the window's CancellationTokenSource. Install Archive posts a pending
 * action and extracts a .zip archive into the database folder with Zip, keeping the replaced files
 * in a backup folder, and records the installed archive with its revision; an install posted while
 * that folder's database is open, and any still pending at start, runs at the next start, with its
 * progress on the splash.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Serilog;

namespace PelraVio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The state that Program logs when the program fails.
        /// </summary>
        public string UserID = Environment.UserName;
        public string UserName;
        public bool LicenseValidated = false;
        public bool RevisionPending = false;
        public bool UpgradingSoftware = false;
        public bool justStarted = true;
        public bool databaseIsOpen = false;
        public bool databaseIsReadOnly = false;
        public bool IsCloseDueToError = false;
        public DictionaryFile dictionary;
        public DatabaseFile database;
        public DailyCalendar daily_calendar;
        public MonthlyCalendar monthly_calendar;
        public Indices.MasterIndex TSXIndex = null;
        public Indices.MasterIndex TSXVIndex = null;

        private readonly Licensee licensee;
        /// <summary>
        /// The company shown: an entry of the dictionary.
        /// </summary>
        private ticker_dictionary_item current = null;
        /// <summary>
        /// The name of the binary cache of the database, beside the data file.
        /// </summary>
        private const string CacheFile = "Data.bin";
        /// <summary>
        /// Cancels the running background work.
        /// </summary>
        private CancellationTokenSource cts = new CancellationTokenSource();
        /// <summary>
        /// The TAQ read whose report may fill the grid; an earlier one's report is dropped.
        /// </summary>
        private TAQ taqRead = null;

        public frmMain()
        {
            InitializeComponent();
            dictionary = new DictionaryFile();
            database = new DatabaseFile();
            daily_calendar = new DailyCalendar();
            monthly_calendar = new MonthlyCalendar();
            licensee = new Licensee();
            UserName = licensee.LicensedTo;
            tsslWarnings.Text = Program.Warnings.ToString("N0");
            tsslErrors.Text = Program.Errors.ToString("N0");
            foreach (DownloadedFile f in DownloadedFile.LoadJSON())
                dgvInstalls.Rows.Add(f.Name, f.CloudPath, f.LocalPath, Installed(f));
        }

        private static string Installed(DownloadedFile f)
        {
            return string.Format("Installed {0:yyyy-MM-dd}, revision {1}", f.DownloadDate, f.Revision);
        }

        /// <summary>
        /// Counts the Warning and Error events of a compact-JSON log and gives its length in bytes;
        /// no file gives zeros.
        /// </summary>
        public static (int warnings, int errors, long length) CheckLogFile(string path)
        {
            if (!File.Exists(path))
                return (0, 0, 0);

            int warnings = 0, errors = 0;
            using (StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.Contains("\"@l\":\"Warning\""))
                        warnings++;
                    else if (line.Contains("\"@l\":\"Error\""))
                        errors++;
                }
            }
            return (warnings, errors, new FileInfo(path).Length);
        }

        /// <summary>
        /// The one place that carries out Open, Close, Read and Stop.
        /// </summary>
        private void DoCommand(Command command)
        {
            switch (command)
            {
                case Command.Open:
                    OpenDatabase(tbDatabase.Text.Trim());
                    break;
                case Command.Close:
                    CloseDatabase();
                    break;
                case Command.ReadSecurity:
                    ReadSecurity();
                    break;
                case Command.Stop:
                    cts.Cancel();
                    break;
                default:
                    Log.Warning("Unknown command {Command}", command);
                    break;
            }
        }

        private static string WithSeparator(string folder)
        {
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) || folder.EndsWith("\\") ? folder : folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Checks the folder's files and the licence, then opens the database.
        /// </summary>
        private void OpenDatabase(string folder)
        {
            folder = WithSeparator(folder);

            string missing = string.Join("\n", Enumerable.Range(0, RequiredDatabaseFiles.Count).Select(RequiredDatabaseFiles.Get).Where(f => !File.Exists(folder + f)));
            if (missing.Length > 0)
            {
                MessageBox.Show("The folder " + folder + " is missing these database files:\n\n" + missing, "Open Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                LicenseValidated = licensee.Read(folder);
            }
            catch (Exception e)
            {
                LicenseValidated = false;
                MessageBox.Show("The licensee file could not be read:\n\n" + e.Message, "Open Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!LicenseValidated)
                return;

            OpenDatabaseFiles(folder);
        }

        /// <summary>
        /// Opens the database of the folder, which ends with a directory separator. Called once the
        /// licence is acknowledged.
        /// </summary>
        internal void OpenDatabaseFiles(string folder)
        {
            Log.Information("Opening the database in {Folder}", folder);
            tbDatabase.Text = folder;
            // Each read has told the user why when it gives 0; the open stops there, as Close.
            if (daily_calendar.Read(folder + RequiredDatabaseFiles.DailyCalendar) == 0 || monthly_calendar.Read(folder + RequiredDatabaseFiles.MonthlyCalendar) == 0 || dictionary.Read(folder + RequiredDatabaseFiles.Dictionary) == 0)
            {
                CloseDatabase();
                return;
            }
            databaseIsReadOnly = !CanWrite(folder);
            TSXIndex = Directory.Exists(folder + "TSX") ? new Indices.MasterIndex(folder + "TSX", "TSX") : null;
            TSXVIndex = Directory.Exists(folder + "TSXV") ? new Indices.MasterIndex(folder + "TSXV", "TSXV") : null;

            string cache = folder + CacheFile;
            if (File.Exists(cache) && File.GetLastWriteTimeUtc(cache) > File.GetLastWriteTimeUtc(folder + RequiredDatabaseFiles.DataFile))
            {
                database = DatabaseFile.BinaryDeserialize(cache);
                database.Open_Stream(folder);
                DatabaseOpened();
                return;
            }

            database.ProgressEventHandler = (s, e) => tsslStatus.Text = "Reading " + e.UserState + "...";
            database.CompletedEventHandler = (s, e) =>
            {
                if (!databaseIsReadOnly)
                    DatabaseFile.BinarySerialize(database, folder + RequiredDatabaseFiles.DataFile);
                DatabaseOpened();
            };
            database.Read(folder);
        }

        private static bool CanWrite(string folder)
        {
            try
            {
                using (File.Create(folder + Path.GetRandomFileName(), 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Finishes an open once the database has been read.
        /// </summary>
        private void DatabaseOpened()
        {
            databaseIsOpen = true;
            UserName = licensee.LicensedTo;
            closeDatabaseToolStripMenuItem.Enabled = saveToFileToolStripMenuItem.Enabled = true;
            saveTSXToFileToolStripMenuItem.Enabled = TSXIndex != null;
            saveTSXVToFileToolStripMenuItem.Enabled = TSXVIndex != null;
            tsslDatabase.Text = string.Format("{0}: {1:N0} securities, {2:0000-00-00} to {3:0000-00-00}", database.DatabaseName, database.Count_Securities, daily_calendar.Earliest, daily_calendar.Latest);
            tsslStatus.Text = "";
            tbDate.Text = daily_calendar.Latest.ToString();
            current = dictionary.First();
            DoCommand(Command.ReadSecurity);
        }

        private void CloseDatabase()
        {
            Log.Information("Closing the database in {Folder}", database.DatabaseDirectory);
            database.Reset();
            dictionary.Reset();
            daily_calendar.Reset();
            monthly_calendar.Reset();
            licensee.Reset();
            LicenseValidated = false;
            TSXIndex = TSXVIndex = null;
            current = null;
            ClearGrid();
            lblName.Text = lblBusiness.Text = lblCUSIP.Text = lblUsage.Text = lblDates.Text = "";
            tbTicker.Text = tbDate.Text = "";
            tsslDatabase.Text = tsslStatus.Text = "";
            closeDatabaseToolStripMenuItem.Enabled = saveToFileToolStripMenuItem.Enabled = false;
            saveTSXToFileToolStripMenuItem.Enabled = saveTSXVToFileToolStripMenuItem.Enabled = false;
            databaseIsOpen = false;
        }

        private void ClearGrid()
        {
            dgvData.Rows.Clear();
            dgvData.Columns.Clear();
        }

        /// <summary>
        /// Shows the current company in the chosen view.
        /// </summary>
        private void ReadSecurity()
        {
            ClearGrid();
            if (!databaseIsOpen || current == null)
                return;

            tbTicker.Text = current.Ticker;
            lblUsage.Text = "Usage " + current.UsageIdx;
            lblDates.Text = string.Format("{0:0000-00-00} to {1:0000-00-00}", current.BeginDate, current.EndDate);

            database_item security = null;
            for (int i = 0; i < database.Count_Securities && security == null; i++)
            {
                database_item s = database.Get_Security(i);
                if (s.Ticker == current.Ticker && s.UsageIdx == current.UsageIdx)
                    security = s;
            }
            if (security == null)
            {
                lblName.Text = lblBusiness.Text = lblCUSIP.Text = "";
                tsslStatus.Text = current.Ticker + " (" + current.UsageIdx + ") is not in the database.";
                return;
            }
            lblName.Text = security.Name;
            lblBusiness.Text = security.NatureOfBusiness;
            lblCUSIP.Text = security.CUSIP;
            tsslStatus.Text = "";

            SaveToFileInfo names = new SaveToFileInfo(0);
            if (rbDaily.Checked)
            {
                AddColumns(names.DailyFieldNames);
                for (int i = 0; i < security.NumberOfDays; i++)
                {
                    database_daily_item d = database.Get_Daily_Data(security, i + 1, (int)daily_calendar.GetRelative(security.StartDay + i).Date);
                    dgvData.Rows.Add((long)d.Date, d.OpeningPrice, d.OpeningBid, d.OpeningAsk, d.ClosingPrice, d.ClosingBid, d.ClosingAsk, d.High, d.Low, d.DailyReturn, d.Transactions, d.Volume, d.Quotes, d.QuoteChanges);
                }
                SelectDateRow();
            }
            else if (rbMonthly.Checked)
            {
                AddColumns(names.MonthlyFieldNames);
                for (int j = 0; j < security.NumberOfMonths; j++)
                {
                    database_monthly_item m = database.Get_Monthly_Data(security, j + 1, (int)monthly_calendar.GetRelative(security.StartMonth + j).MonthEnd);
                    dgvData.Rows.Add((long)m.Date, m.ClosingPrice, m.MonthlyReturn, m.EPS, m.Beta, m.Transactions, m.Volume, m.SharesOutstanding);
                }
            }
            else
            {
                ReadTaq(rbTSX.Checked ? TSXIndex : TSXVIndex);
            }
        }

        /// <summary>
        /// Reads the current ticker's trades and quotes on the day in the date box, on a Task; the
        /// read's final report fills the grid.
        /// </summary>
        private void ReadTaq(Indices.MasterIndex index)
        {
            taqRead = null;
            if (index == null)
            {
                tsslStatus.Text = "No TAQ data are loaded for this exchange.";
                return;
            }
            long date = CurrentDate();
            string ticker = current.Ticker;
            Indices.TNBItem tnb = index.TNB.FirstOrDefault(t => index.TickerIndex.Value[t.Ticker] == ticker);
            Indices.MasterIndexItem record = tnb == null ? null : tnb.Records.Select(index.GetRecord).FirstOrDefault(r => r.Date == date);
            if (record == null)
            {
                tsslStatus.Text = string.Format("No {0} TAQ data for {1} on {2:0000-00-00}.", index.Exchange, ticker, date);
                return;
            }

            TAQ taq = taqRead = new TAQ(index.TaqDirectory + record.Archive, record.File, index.Exchange);
            tsslStatus.Text = "Reading " + record.File + "...";
            stopToolStripMenuItem.Enabled = true;
            IProgress<TAQProgressEventArgs> progress = new Progress<TAQProgressEventArgs>(e =>
            {
                if (taq != taqRead)
                    return;
                stopToolStripMenuItem.Enabled = false;
                if (e.IsCanceled)
                {
                    tsslStatus.Text = "Reading " + e.File + " was stopped.";
                    return;
                }
                for (int c = 0; c < 18; c++)
                    dgvData.Columns.Add(string.Format("C{0:00}", c), string.Format("C{0:00}", c));
                foreach (TAQ_Item i in taq.Records)
                    dgvData.Rows.Add(i.C00, i.C01, i.C02, i.C03, i.C04, i.C05, i.C06, i.C07, i.C08, i.C09, i.C10, i.C11, i.C12, i.C13, i.C14, i.C15, i.C16, i.C17);
                tsslStatus.Text = string.Format("{0:N0} {1} TAQ records of {2} on {3:0000-00-00}.", taq.Records.Count, e.Exchange, ticker, date);
            });
            CancellationToken token = NewToken();
            Task.Run(() => taq.Read(progress, token));
        }

        /// <summary>
        /// A token for new background work; Stop cancels it.
        /// </summary>
        private CancellationToken NewToken()
        {
            if (cts.IsCancellationRequested)
                cts = new CancellationTokenSource();
            return cts.Token;
        }

        /// <summary>
        /// The wizard for the summary database, then its export.
        /// </summary>
        private void SaveToFile()
        {
            int n = database.Count_Securities;
            database_item[] securities = Enumerable.Range(0, n).Select(database.Get_Security).ToArray();
            string[] tickers = securities.Select(s => s.Ticker).ToArray();
            string[] usage = securities.Select(s => s.UsageIdx.ToString()).ToArray();
            SaveToFileInfo info = new SaveToFileInfo(n);
            using (frmFileWizard wizard = new frmFileWizard(tickers, usage, securities.Select(s => s.Name).ToArray(), securities.Select(s => s.NatureOfBusiness).ToArray(),
                securities.Select(s => s.IsForeign).ToArray(), securities.Select(s => s.IsCommon).ToArray(),
                daily_calendar.Earliest, daily_calendar.Latest, monthly_calendar.Earliest, monthly_calendar.Latest, ref info))
            {
                if (wizard.ShowDialog() != DialogResult.OK)
                    return;
            }
            // frmSaving names the k-th included security with entry k-1.
            using (frmSaving saving = new frmSaving(database, info, tickers.Where((t, i) => info.Include[i]).ToArray(), usage.Where((u, i) => info.Include[i]).ToArray(), daily_calendar, monthly_calendar))
            {
                saving.ShowDialog();
            }
        }

        /// <summary>
        /// The wizard for a TAQ index, then its export.
        /// </summary>
        private void SaveTaqToFile(Indices.MasterIndex index)
        {
            Indices.MasterIndexItem[] first = index.TNB.Select(t => index.GetRecord(t.Records[0])).ToArray();
            int[] dates = index.TNB.SelectMany(t => t.Records).Select(k => index.GetRecord(k).Date).ToArray();
            SaveToTaqFileInfo info = new SaveToTaqFileInfo(index.TNB.Count);
            using (frmFileWizard wizard = new frmFileWizard(index.TNB.Select(t => index.TickerIndex.Value[t.Ticker]).ToArray(), first.Select(r => r.Name).ToArray(), first.Select(r => r.Business).ToArray(),
                dates.Min(), dates.Max(), index.Exchange, ref info))
            {
                if (wizard.ShowDialog() != DialogResult.OK)
                    return;
            }
            using (frmSaving saving = new frmSaving(index, info))
            {
                saving.ShowDialog();
            }
        }

        /// <summary>
        /// A Date column, shown as yyyy-MM-dd, then one column a field.
        /// </summary>
        private void AddColumns(string[] fields)
        {
            dgvData.Columns.Add("Date", "Date");
            dgvData.Columns[0].DefaultCellStyle.Format = "0000-00-00";
            foreach (string f in fields)
                dgvData.Columns.Add(f, f);
        }

        /// <summary>
        /// In the Daily view, selects the row of the day in the date box.
        /// </summary>
        private void SelectDateRow()
        {
            long date = CurrentDate();
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                row.Selected = (long)row.Cells[0].Value == date;
                if (row.Selected)
                    dgvData.FirstDisplayedScrollingRowIndex = row.Index;
            }
        }

        private long CurrentDate()
        {
            long date;
            return long.TryParse(tbDate.Text.Replace("-", ""), out date) ? date : daily_calendar.Latest;
        }

        /// <summary>
        /// Enter selects the dictionary entry of the typed ticker, its latest usage, and reads it.
        /// </summary>
        private void SelectTicker(string ticker)
        {
            ticker_dictionary_item found = null;
            for (long k = 1; k <= dictionary.Count_DictionaryTickers; k++)
            {
                ticker_dictionary_item t = dictionary.GetKey(k);
                if (t.Ticker == ticker && (found == null || t.UsageIdx > found.UsageIdx))
                    found = t;
            }
            if (found == null)
            {
                ClearGrid();
                tsslStatus.Text = ticker + " is not in the dictionary.";
                return;
            }
            // Moves the dictionary's cursor to the company's line, so paging goes on from there.
            for (int n = 0; n < dictionary.Count_DictionaryLines; n++)
            {
                if (dictionary.Get(n).TickerKey == found.TickerKey_Last)
                    break;
            }
            current = found;
            DoCommand(Command.ReadSecurity);
        }

        private void tbDatabase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                DoCommand(Command.Open);
            }
        }

        private void tbTicker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (databaseIsOpen)
                    SelectTicker(tbTicker.Text.Trim());
            }
            else
            {
                Company_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// The company keys of the ticker box, the view buttons and the Read button.
        /// </summary>
        private void Company_KeyDown(object sender, KeyEventArgs e)
        {
            if (!databaseIsOpen || current == null)
                return;

            ticker_dictionary_item moved = null;
            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    moved = dictionary.Next();
                    break;
                case Keys.PageUp:
                    moved = dictionary.Previous();
                    break;
                case Keys.Home:
                    moved = dictionary.First();
                    break;
                case Keys.End:
                    moved = dictionary.Last();
                    break;
                case Keys.Down:
                    if (current.hasNext)
                        moved = dictionary.GetKey(current.TickerKey_Next);
                    break;
                case Keys.Up:
                    if (current.hasPrevious)
                        moved = dictionary.GetKey(current.TickerKey_Previous);
                    break;
                default:
                    return;
            }
            e.Handled = true;
            if (moved != null)
            {
                current = moved;
                DoCommand(Command.ReadSecurity);
            }
        }

        /// <summary>
        /// Up/Down the previous/next trading day, PageUp/PageDown the previous/next month end,
        /// Home/End the first/last day.
        /// </summary>
        private void tbDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (!databaseIsOpen || daily_calendar.Count == 0)
                return;

            long date = CurrentDate();
            switch (e.KeyCode)
            {
                case Keys.Up:
                    date = (daily_calendar.Find(date) != null ? daily_calendar.Previous() : daily_calendar.First()).Date;
                    break;
                case Keys.Down:
                    date = (daily_calendar.Find(date) != null ? daily_calendar.Next() : daily_calendar.First()).Date;
                    break;
                case Keys.PageUp:
                    date = (monthly_calendar.Find(date) != null ? monthly_calendar.Previous() : monthly_calendar.First()).MonthEnd;
                    break;
                case Keys.PageDown:
                    date = (monthly_calendar.Find(date) != null ? monthly_calendar.Next() : monthly_calendar.First()).MonthEnd;
                    break;
                case Keys.Home:
                    date = daily_calendar.First().Date;
                    break;
                case Keys.End:
                    date = daily_calendar.Last().Date;
                    break;
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    break;
                default:
                    return;
            }
            e.Handled = true;
            tbDate.Text = date.ToString();
            if (rbDaily.Checked)
                SelectDateRow();
            else if (!rbMonthly.Checked)
                DoCommand(Command.ReadSecurity);
        }

        private void rbView_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                DoCommand(Command.ReadSecurity);
        }

        private void bnRead_Click(object sender, EventArgs e)
        {
            DoCommand(Command.ReadSecurity);
        }

        private void bnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                    tbDatabase.Text = fbd.SelectedPath + Path.DirectorySeparatorChar;
            }
        }

        private void openDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoCommand(Command.Open);
        }

        private void closeDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoCommand(Command.Close);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Posts the install of an archive into a folder; it runs at once, unless the database of
        /// that folder is open.
        /// </summary>
        private Task InstallArchive(string source, string folder)
        {
            folder = WithSeparator(folder);
            List<PendingAction> actions = PendingAction.LoadJSON();
            PendingAction action = new PendingAction { ToDo = PendingAction.BrowserAction.InstallDatabase, Source = source, Destination = folder, PostedDate = DateTime.Now, Status = PendingAction.PendingStatus.Pending };
            actions.Add(action);
            PendingAction.SaveJSON(actions);

            if (databaseIsOpen && Path.GetFullPath(database.DatabaseDirectory) == Path.GetFullPath(folder))
            {
                RevisionPending = true;
                tsslNotification.Image = Properties.Resources.NotificationBold;
                tsslNotification.Text = Path.GetFileName(source) + " is installed at the next start.";
                return Task.CompletedTask;
            }
            return RunInstall(actions, action, null);
        }

        /// <summary>
        /// Extracts the action's archive into its destination, on a Task, with its own row in the
        /// installs grid and its progress on the splash when one is given; then saves the action's
        /// status, and on completion the installed archive's record.
        /// </summary>
        private async Task RunInstall(List<PendingAction> actions, PendingAction action, frmSetup splash)
        {
            string name = Path.GetFileName(action.Source);
            UpgradingSoftware = true;
            stopToolStripMenuItem.Enabled = true;
            DataGridViewRow row = dgvInstalls.Rows[dgvInstalls.Rows.Add(name, action.Source, action.Destination, "")];
            IProgress<ProcessZipArchiveEventArgs> progress = new Progress<ProcessZipArchiveEventArgs>(e =>
            {
                DataGridViewRow r = (DataGridViewRow)e.Data;
                r.Tag = string.Format("{0:N0}: {1}", e.FilesDone, e.ArchivedFileName);
                r.Cells["pProgress"].Value = r.Tag;
                if (splash != null)
                {
                    splash.SetProgress(e.FilesDone);
                    splash.SetProgressText(e.ArchivedFileName);
                }
            });
            IProgress<UnzipZippedFileEventArgs> processProgress = new Progress<UnzipZippedFileEventArgs>(e =>
            {
                DataGridViewRow r = (DataGridViewRow)e.Data;
                r.Cells["pProgress"].Value = r.Tag + " " + e.PercentDone + "%";
            });

            CancellationToken token = NewToken();
            try
            {
                if (splash != null)
                {
                    splash.SetSubtitle("Installing " + name);
                    using (ZipArchive za = ZipFile.OpenRead(action.Source))
                        splash.SetProgressMax(za.Entries.Count);
                    splash.SetProgress(0);
                    splash.ShowProgress(true);
                    splash.ShowProgressText(true);
                }
                await Task.Run(() => Zip.ProcessZipArchive(new FileInfo(action.Source), (entry, p, d, ct) => Zip.UnzipZippedFile(entry, action.Destination, null, p, d, ct),
                    RewindFile, progress, processProgress, row, token));
                if (token.IsCancellationRequested)
                {
                    action.Status = PendingAction.PendingStatus.Paused;
                    row.Cells["pProgress"].Value = "Stopped";
                }
                else
                {
                    action.Status = PendingAction.PendingStatus.Complete;
                    action.CompleteDate = DateTime.Now;
                    List<DownloadedFile> files = DownloadedFile.LoadJSON();
                    int? k = DownloadedFile.ContainsFile(name, files);
                    DownloadedFile installed = k.HasValue ? files[k.Value] : new DownloadedFile();
                    installed.Revision = k.HasValue ? installed.Revision + 1 : 1;
                    if (!k.HasValue)
                        files.Add(installed);
                    installed.Name = name;
                    installed.CloudPath = action.Source;
                    installed.LocalPath = action.Destination;
                    installed.DownloadDate = DateTime.Now;
                    DownloadedFile.SaveJSON(files);
                    row.Cells["pProgress"].Value = Installed(installed);
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Installing {Archive} into {Folder}", action.Source, action.Destination);
                action.Status = PendingAction.PendingStatus.Error;
                row.Cells["pProgress"].Value = "Error: " + e.Message;
            }
            PendingAction.SaveJSON(actions);
            UpgradingSoftware = false;
            stopToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Moves the backup copy back over the original.
        /// </summary>
        private static void RewindFile(string restored, string backup)
        {
            if (File.Exists(restored))
                File.Delete(restored);
            File.Move(backup, restored);
        }

        /// <summary>
        /// Runs each install that is still pending, one after another.
        /// </summary>
        private async Task RunPendingInstalls(frmSetup splash)
        {
            List<PendingAction> actions = PendingAction.LoadJSON();
            int start = 0;
            int? k;
            while ((k = PendingAction.ContainsAction(PendingAction.BrowserAction.InstallDatabase, actions.GetRange(start, actions.Count - start))) != null)
            {
                PendingAction action = actions[start + k.Value];
                start += k.Value + 1;
                if (action.Status == PendingAction.PendingStatus.Pending)
                    await RunInstall(actions, action, splash);
            }
        }

        private void installArchiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Zip archives (*.zip)|*.zip" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    InstallArchive(ofd.FileName, tbDatabase.Text.Trim());
            }
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveToFile();
        }

        private void saveTSXToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveTaqToFile(TSXIndex);
        }

        private void saveTSXVToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveTaqToFile(TSXVIndex);
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoCommand(Command.Stop);
        }

        /// <summary>
        /// Once the window is shown, runs the pending installs, before the window is used, and
        /// closes the splash that Program started.
        /// </summary>
        private async void frmMain_Shown(object sender, EventArgs e)
        {
            frmSetup splash = WaitForSplash();
            Enabled = false;
            await RunPendingInstalls(splash);
            Enabled = true;
            if (splash != null)
                splash.KillMe();
            justStarted = false;
        }

        /// <summary>
        /// The splash, once its thread has built it; null when Program started none.
        /// </summary>
        internal static frmSetup WaitForSplash()
        {
            if (Program.SplashThread == null)
                return null;
            while (Program.SplashScreen == null || !Program.SplashScreen.IsHandleCreated)
                Thread.Sleep(10);
            return Program.SplashScreen;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Log.Information("Closing the main window; because of an error: {IsCloseDueToError}", IsCloseDueToError);
        }
    }
}
