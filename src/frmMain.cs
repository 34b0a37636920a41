/*
 * The main window. It opens a database folder behind the licence acknowledgement, reads its
 * calendars, dictionary and data (from the binary cache Data.bin when that is newer than the data
 * file), and the TAQ indexes of its TSX and TSXV subfolders. It shows the current company of the
 * dictionary in the Daily or Monthly view, and moves through the dictionary and the calendars
 * with the paging, Home/End and arrow keys. Open, Close, Read and Stop all go through DoCommand.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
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
                    break;
                default:
                    Log.Warning("Unknown command {Command}", command);
                    break;
            }
        }

        /// <summary>
        /// Checks the folder's files and the licence, then opens the database.
        /// </summary>
        private void OpenDatabase(string folder)
        {
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folder.EndsWith("\\"))
                folder += Path.DirectorySeparatorChar;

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
            daily_calendar.Read(folder + RequiredDatabaseFiles.DailyCalendar);
            monthly_calendar.Read(folder + RequiredDatabaseFiles.MonthlyCalendar);
            dictionary.Read(folder + RequiredDatabaseFiles.Dictionary);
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
            closeDatabaseToolStripMenuItem.Enabled = true;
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
            closeDatabaseToolStripMenuItem.Enabled = false;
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
        /// Once the window is shown, closes the splash that Program started.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            frmSetup splash = WaitForSplash();
            if (splash != null)
                splash.KillMe();
            justStarted = false;
        }

        /// <summary>
        /// The splash, once its thread has built it; null when Program started none.
        /// </summary>
        private static frmSetup WaitForSplash()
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
