/*
 * Runs one of two export jobs behind a small borderless progress window, and closes the window
 * when the job ends. The constructor used decides which job runs. The database constructor makes
 * Load write the CSV headers and start a BackgroundWorker that writes daily, monthly and
 * price-adjustment rows for each included security. The index constructor sets isTaq, so Load
 * instead starts ReadTAQData on a Task. Both workers run off the UI thread and pass progress back
 * through BackgroundWorker.ProgressChanged or an IProgress callback that runs on the UI thread.
 * The Cancel button stops whichever worker is running, through CancelAsync or a
 * CancellationTokenSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PelraVio
{
    public partial class frmSaving : Form
    {
        readonly DatabaseFile database;
        /// <summary>
        /// The export selections: per-index include flags, output switches, file paths, date bounds
        /// and field flags. DoWork only reads them.
        /// </summary>
        readonly SaveToFileInfo saveInfo;
        private BackgroundWorker bgw;
        readonly DailyCalendar daily_calendar;
        readonly MonthlyCalendar monthly_calendar;
        /// <summary>
        /// Names shown in the progress subtitle, indexed by the 1-based count of included
        /// securities that DoWork reports. Entry k-1 must therefore describe the k-th included
        /// security, not database index k-1.
        /// </summary>
        readonly string[] tickers;
        /// <summary>
        /// Shown in parentheses after the ticker, with the same indexing as tickers.
        /// </summary>
        readonly string[] usage;
        /// <summary>
        /// Set only by the TAQ constructor; Load and bnCancel_Click read it to decide which job
        /// this form drives.
        /// </summary>
        private bool isTaq = false;
        /// <summary>
        /// Count of included tickers, set in Load and used as the total in the per-ticker title.
        /// </summary>
        private int nTickers;
        private Indices.MasterIndex Index;
        private readonly SaveToTaqFileInfo TaqSaveInfo;
        /// <summary>
        /// Created in Load for the TAQ job; ReadTAQData checks its token throughout the read.
        /// </summary>
        private System.Threading.CancellationTokenSource cts;
        /// <summary>
        /// Total TAQ records in the selected date range, received from the Set report and used as
        /// the denominator of the per-mille progress.
        /// </summary>
        private long NRecords;
        /// <summary>
        /// Stay open for the whole database job: Load creates them and writes the headers, DoWork
        /// writes the rows, and bgw_RunWorkerCompleted closes them. Each is null when its output is
        /// off.
        /// </summary>
        private System.IO.StreamWriter dsw, msw, psw;
        /// <summary>
        /// Sets up the database export; isTaq stays false, so Load takes the database path.
        /// </summary>
        public frmSaving(DatabaseFile db, SaveToFileInfo si, string[] tics, string[] uidx, DailyCalendar d_c, MonthlyCalendar m_c)
        {
            InitializeComponent();
            database = db;
            saveInfo = si;
            tickers = tics;
            usage = uidx;
            daily_calendar = d_c;
            monthly_calendar = m_c;
        }
        /// <summary>
        /// Sets up the TAQ export. The database fields stay null, which is why Load returns before
        /// touching them when isTaq is set.
        /// </summary>
        public frmSaving(Indices.MasterIndex index, SaveToTaqFileInfo taqSaveInfo)
        {
            isTaq = true;
            Index = index;
            TaqSaveInfo = taqSaveInfo;
            InitializeComponent();
        }
        public bool ShowTitle
        {
            get { return lblTitle.Visible; }
            set { lblTitle.Visible = value; }
        }
        public bool ShowSubtitle
        {
            get { return lblSubtitle.Visible; }
            set { lblSubtitle.Visible = value; }
        }
        public bool ShowProgress
        {
            get { return pbProgress.Visible; }
            set { pbProgress.Visible = value; }
        }
        public int ProgressMax
        {
            get { return pbProgress.Maximum; }
            set { pbProgress.Maximum = value; }
        }
        public int ProgressMin
        {
            get { return pbProgress.Minimum; }
            set { pbProgress.Minimum = value; }
        }
        /// <summary>
        /// The setter passes the value straight to the ProgressBar, which throws
        /// ArgumentOutOfRangeException for a value outside ProgressMin..ProgressMax, so the range
        /// must be set first.
        /// </summary>
        public int Progress
        {
            get
            {
                return pbProgress.Value;
            }
            set
            {
                pbProgress.Value = value;
            }
        }
        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }
        public string Subtitle
        {
            get
            {
                return lblSubtitle.Text;
            }
            set
            {
                lblSubtitle.Text = value;
            }
        }

        /// <summary>
        /// Prepares the chosen job and starts it without blocking the UI; all setup here runs on
        /// the UI thread.
        /// </summary>
        private void frmSaving_Load(object sender, EventArgs e)
        {

            if (isTaq)
            {
                // A local count of day records across the included tickers, used only for the
                // first bar range and subtitle. The NRecords field is filled later from the Set
                // report.
                int nDays = 0;
                nTickers = 0;
                // Example: Include = {true, false, true} with 40 and 60 records gives nTickers = 2
                // and 100 days.
                for (int ti = 0; ti < TaqSaveInfo.Include.Length; ti++)
                {
                    if (TaqSaveInfo.Include[ti])
                    {
                        nTickers++;
                        nDays += Index.TNB[ti].Records.Count;
                    }
                }
                ProgressMin = 0;
                ProgressMax = nDays;
                ShowProgress = true;
                Title = string.Format("Saving {0:N0} {1} tickers.", nTickers, Index.Exchange);
                ShowTitle = true;
                Subtitle = string.Format("{0:n0} total days.", nDays);
                ShowSubtitle = true;
                cts = new CancellationTokenSource();
                // A Progress<T> created here captures the UI SynchronizationContext, so
                // ProgressOfTAQRead runs on the UI thread even though the reports come from the
                // Task.
                IProgress<TAQProgressEventArgs> progress = new Progress<TAQProgressEventArgs>(ProgressOfTAQRead);
                Task.Run(() =>
                {
                    ReadTAQData(progress, cts.Token);
                });
                // Returning keeps the database path below from running, because database and
                // saveInfo are null in this mode.
                return;
            }

            if (!database.IsInitialized)
            {
                // With nothing to export, the form closes before any file is opened.
                Close();
                return;
            }
            int n = 0;
            for (int i = 0; i < saveInfo.Include.Length; i++)
                if (saveInfo.Include[i])
                    n++;
            lblTitle.Text = (n == 1 ? "Saving one security to file..." : "Saving " + n.ToString("N0") + " securities to file...");
            lblSubtitle.Text = "";
            // The bar counts finished securities, matching the values 1..n that DoWork reports.
            ProgressMax = n;

            if (saveInfo.DailyOutput)
            {
                // false overwrites any existing file. The header columns after Date follow the
                // DailyFields order, which is the order DoWork writes the values in, so the two
                // must stay aligned.
                dsw = new System.IO.StreamWriter(saveInfo.DailyFile, false);
                dsw.Write("Ticker,Usage,CUSIP,Date");
                for (int i = 0; i < saveInfo.NDailyFields; i++)
                    if (saveInfo.DailyFields[i])
                        dsw.Write(",{0}", saveInfo.DailyFieldNames[i]);
                dsw.WriteLine();
            }
            if (saveInfo.MonthlyOutput)
            {
                // Same layout as the daily file, driven by MonthlyFields.
                msw = new System.IO.StreamWriter(saveInfo.MonthlyFile, false);
                msw.Write("Ticker,Usage,CUSIP,Date");
                for (int i = 0; i < saveInfo.NMonthlyFields; i++)
                    if (saveInfo.MonthlyFields[i])
                        msw.Write(",{0}", saveInfo.MonthlyFieldNames[i]);
                msw.WriteLine();
            }
            if (saveInfo.PradjOutput)
            {
                // Every price-adjustment field name is written, since this output has no per-field
                // switches.
                psw = new System.IO.StreamWriter(saveInfo.PradjFile, false);
                psw.Write("Ticker,Usage,CUSIP,Date");
                for (int i = 0; i < saveInfo.NPradjFields; i++)
                    psw.Write(",{0}", saveInfo.PradjFieldNames[i]);
                psw.WriteLine();
            }
            // The worker is created on the UI thread, so ProgressChanged and RunWorkerCompleted
            // are raised there while DoWork runs on a pool thread.
            bgw = new BackgroundWorker();
            bgw.WorkerReportsProgress = true;
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
            // Returns at once; Load finishes and the form is shown while DoWork runs.
            bgw.RunWorkerAsync();

        }
        /// <summary>
        /// Only requests a stop. The worker sees it at its next check, and the form then closes
        /// through the normal completion path.
        /// </summary>
        private void bnCancel_Click(object sender, EventArgs e)
        {
            if (isTaq)
            {
                if (cts != null)
                {
                    cts.Cancel();
                }
            }
            else
            {
                if (bgw != null)
                {
                    // CancelAsync only sets CancellationPending, which DoWork reads once per
                    // security.
                    bgw.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Writes each included security in database index order and finishes all of its enabled
        /// outputs before checking for cancellation again.
        /// </summary>
        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int ticker_number = 0;

            for (int index = 0; index < saveInfo.Include.Length; index++)
            {
                // Checked before each security, so a cancel lets the current security's rows
                // finish; e.Cancel marks the run as cancelled for RunWorkerCompleted.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                else if (saveInfo.Include[index])
                {
                    database_item security = database.Get_Security(index);
                    if (saveInfo.DailyOutput)
                    {
                        // Day i of the security maps to calendar entry StartDay + i and to the
                        // 1-based day ordinal i + 1 passed to Get_Daily_Data.
                        for (int i = 0; i < security.NumberOfDays; i++)
                        {
                            database_daily_item daily_item = database.Get_Daily_Data(security, i + 1, (int)daily_calendar.GetRelative(security.StartDay + i).Date);
                            // A bound of 0 means no bound. Example: DailyFrom = 20200101 with
                            // DailyTo = 0 keeps every day from that date on.
                            if (saveInfo.DailyFrom == 0 || daily_item.Date >= saveInfo.DailyFrom)
                                if (saveInfo.DailyTo == 0 || daily_item.Date <= saveInfo.DailyTo)
                                {
                                    // The date is zero-padded to eight digits. The field writes
                                    // below must keep the DailyFields order used for the header.
                                    dsw.Write(security.Ticker + "," + security.UsageIdx.ToString("0") + "," + security.CUSIP + "," + daily_item.Date.ToString("00000000"));
                                    if (saveInfo.DailyFields[0])
                                        dsw.Write(",{0}", daily_item.OpeningPrice);
                                    if (saveInfo.DailyFields[1])
                                        dsw.Write(",{0}", daily_item.OpeningBid);
                                    if (saveInfo.DailyFields[2])
                                        dsw.Write(",{0}", daily_item.OpeningAsk);
                                    if (saveInfo.DailyFields[3])
                                        dsw.Write(",{0}", daily_item.ClosingPrice);
                                    if (saveInfo.DailyFields[4])
                                        dsw.Write(",{0}", daily_item.ClosingBid);
                                    if (saveInfo.DailyFields[5])
                                        dsw.Write(",{0}", daily_item.ClosingAsk);
                                    if (saveInfo.DailyFields[6])
                                        dsw.Write(",{0}", daily_item.High);
                                    if (saveInfo.DailyFields[7])
                                        dsw.Write(",{0}", daily_item.Low);
                                    if (saveInfo.DailyFields[8])
                                        dsw.Write(",{0}", daily_item.DailyReturn);
                                    if (saveInfo.DailyFields[9])
                                        dsw.Write(",{0}", daily_item.Transactions);
                                    if (saveInfo.DailyFields[10])
                                        dsw.Write(",{0}", daily_item.Volume);
                                    if (saveInfo.DailyFields[11])
                                        dsw.Write(",{0}", daily_item.Quotes);
                                    if (saveInfo.DailyFields[12])
                                        dsw.Write(",{0}", daily_item.QuoteChanges);
                                    dsw.WriteLine();
                                }
                        }
                    }
                    if (saveInfo.MonthlyOutput)
                    {
                        for (int j = 0; j < security.NumberOfMonths; j++)
                        {
                            database_monthly_item monthly_item = database.Get_Monthly_Data(security, j + 1, (int)monthly_calendar.GetRelative(security.StartMonth + j).MonthEnd);
                            // Comparing Date / 100 works at year-month level: 20200131 / 100 =
                            // 202001, so MonthlyFrom = 202001 keeps January 2020.
                            if (saveInfo.MonthlyFrom == 0 || monthly_item.Date / 100 >= saveInfo.MonthlyFrom)
                                if (saveInfo.MonthlyTo == 0 || monthly_item.Date / 100 <= saveInfo.MonthlyTo)
                                {
                                    msw.Write(security.Ticker + "," + security.UsageIdx.ToString("0") + "," + security.CUSIP + "," + monthly_item.Date.ToString("00000000"));
                                    if (saveInfo.MonthlyFields[0])
                                        msw.Write(",{0}", monthly_item.ClosingPrice);
                                    if (saveInfo.MonthlyFields[1])
                                        msw.Write(",{0}", monthly_item.MonthlyReturn);
                                    if (saveInfo.MonthlyFields[2])
                                        msw.Write(",{0}", monthly_item.EPS);
                                    if (saveInfo.MonthlyFields[3])
                                        msw.Write(",{0}", monthly_item.Beta);
                                    if (saveInfo.MonthlyFields[4])
                                        msw.Write(",{0}", monthly_item.Transactions);
                                    if (saveInfo.MonthlyFields[5])
                                        msw.Write(",{0}", monthly_item.Volume);
                                    if (saveInfo.MonthlyFields[6])
                                        msw.Write(",{0}", monthly_item.SharesOutstanding);
                                    msw.WriteLine();
                                }
                        }
                    }
                    if (saveInfo.PradjOutput)
                    {
                        // Price adjustments have no date filter, so every record of the security
                        // is written.
                        for (int k = 0; k < security.NumberOfPriceAdjustments; k++)
                        {
                            database_pradj_item pradj_item = database.Get_PriceAdjustment_Data(security, k + 1);
                            psw.WriteLine(security.Ticker + "," + security.UsageIdx.ToString("0") + "," + security.CUSIP + "," + pradj_item.ExDate.ToString("00000000") + "," + pradj_item.Dividend.ToString() + "," + pradj_item.F1.ToString("0") + "," + pradj_item.F2.ToString("0") + "," + pradj_item.F3.ToString("0"));
                        }
                    }
                    // The value passed is the running count of written securities, not a
                    // percentage. ProgressChanged uses it both as the bar value and as a 1-based
                    // index into tickers and usage.
                    worker.ReportProgress(++ticker_number);
                }
            }
        }

        void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Progress = e.ProgressPercentage;
            // Example: the third included security reports 3, so the subtitle shows tickers[2] and
            // usage[2].
            Subtitle = tickers[e.ProgressPercentage - 1] + " (" + usage[e.ProgressPercentage - 1] + ")";
            // Refresh repaints at once, so the labels update between frequent reports.
            Refresh();
        }

        /// <summary>
        /// Raised after DoWork returns, whether it finished, was cancelled or threw. Closing the
        /// writers flushes their buffered rows before the form closes; an error is shown first.
        /// </summary>
        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dsw != null)
                dsw.Close();
            if (msw != null)
                msw.Close();
            if (psw != null)
                psw.Close();
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Exception Writing File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }

        /// <summary>
        /// Runs on a pool thread and talks to the UI only through progress. Each report's Archive
        /// value names the message kind (Set, Ticker, Status or Exception), and ProgressOfTAQRead
        /// dispatches on it.
        /// </summary>
        private void ReadTAQData(IProgress<TAQProgressEventArgs> progress, CancellationToken ct)
        {
            bool cancelled = false;
            System.IO.StreamWriter tradeStream = null;
            System.IO.StreamWriter quoteStream = null;
            System.IO.StreamWriter compositeStream = null;
            System.IO.StreamWriter listingStream = null;
            bool doTradesInCompositeStream = false;
            bool doTradeInTradeStream = false;
            bool doQuoteInQuoteStream = false;
            // All writers are opened before any reading, so a bad path fails early. On failure,
            // the writers already open are closed and the error is reported. Each error report is
            // also marked complete, so the window closes as the error is shown: under Mono a form
            // that a message box has disabled ignores a later Close.
            try
            {
                if (TaqSaveInfo.CompositeOutput)
                {
                    compositeStream = new System.IO.StreamWriter(TaqSaveInfo.CompositeFile);
                }
                if (TaqSaveInfo.TradeOutput)
                {
                    tradeStream = new System.IO.StreamWriter(TaqSaveInfo.TradeFile);
                }
                if (TaqSaveInfo.QuoteOutput)
                {
                    quoteStream = new System.IO.StreamWriter(TaqSaveInfo.QuoteFile);
                }
                // The listing file sits beside the first enabled output, checked in composite,
                // trade, quote order, with a .lst extension: out\taq.csv gives out\taq.lst.
                string listingFile = TaqSaveInfo.CompositeOutput ? TaqSaveInfo.CompositeFile : (TaqSaveInfo.TradeOutput ? TaqSaveInfo.TradeFile : TaqSaveInfo.QuoteFile);
                if (listingFile != null && listingFile.Length > 0)
                {
                    listingStream = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(listingFile) + @"\" + System.IO.Path.GetFileNameWithoutExtension(listingFile) + ".lst");
                }
            }
            catch (Exception ex)
            {
                if (tradeStream != null)
                    tradeStream.Close();
                if (quoteStream != null)
                    quoteStream.Close();
                if (compositeStream != null)
                    compositeStream.Close();
                if (listingStream != null)
                    listingStream.Close();
                progress?.Report(new TAQProgressEventArgs(ex, null, "Exception", null, true, cancelled));
                return;
            }

            // compositeFrom and compositeTo become the union of the enabled ranges; starting at
            // 99999999 and 00000000 lets any enabled bound replace them. Example: trade
            // 20200101..20200331 and quote 20200201..20200630 give 20200101..20200630.
            int compositeFrom = TaqSaveInfo.CompositeOutput ? TaqSaveInfo.CompositeFrom : 99999999;
            if (TaqSaveInfo.TradeOutput && TaqSaveInfo.TradeFrom < compositeFrom)
                compositeFrom = TaqSaveInfo.TradeFrom;
            if (TaqSaveInfo.QuoteOutput && TaqSaveInfo.QuoteFrom < compositeFrom)
                compositeFrom = TaqSaveInfo.QuoteFrom;
            int compositeTo = TaqSaveInfo.CompositeOutput ? TaqSaveInfo.CompositeTo : 00000000;
            if (TaqSaveInfo.TradeOutput && TaqSaveInfo.TradeTo > compositeTo)
                compositeTo = TaqSaveInfo.TradeTo;
            if (TaqSaveInfo.QuoteOutput && TaqSaveInfo.QuoteTo > compositeTo)
                compositeTo = TaqSaveInfo.QuoteTo;

            // Get number of records to read
            List<Indices.TNBItem> TNB = Index.TNB;
            bool[] Include = TaqSaveInfo.Include;
            long RecordsToRead = 0;
            // Sums TAQRecords over the records in that range. The break relies on each ticker's
            // records being in ascending date order, and the main loop relies on this too.
            for (int t = 0; t < Include.Length; t++)
            {
                if (Include[t])
                {
                    for (int i = 0; i < TNB[t].Records.Count; i++)
                    {
                        Indices.MasterIndexItem R = Index.GetRecord(TNB[t].Records[i]);
                        if (R.Date >= compositeFrom)
                        {
                            if (R.Date > compositeTo)
                                break;
                            RecordsToRead += R.TAQRecords;
                        }
                    }
                }
            }
            // The Set report carries the total, so the UI can scale the bar before any Status
            // report arrives.
            progress?.Report(new TAQProgressEventArgs(RecordsToRead, null, "Set", null, false, cancelled));

            // One header per record type. In the composite file the header is tagged #Trade or
            // #Quote and each data line T or Q; the separate files use a bare # prefix.
            StringBuilder sbTrade = new StringBuilder("Ticker,Date", 100);
            // The trade and quote fields are also read below by fixed index, so TradeFields and
            // TradeFieldNames need NTradeFields entries, QuoteFields and QuoteFieldNames
            // NQuoteFields.
            for (int i = 0; i < TaqSaveInfo.NTradeFields; i++)
            {
                if (TaqSaveInfo.TradeFields[i])
                    sbTrade.Append(@"," + TaqSaveInfo.TradeFieldNames[i]);
            }
            if (TaqSaveInfo.CompositeOutput)
                compositeStream.WriteLine(@"#Trade," + sbTrade.ToString());
            if (TaqSaveInfo.TradeOutput)
                tradeStream.WriteLine("#" + sbTrade.ToString());

            StringBuilder sbQuote = new StringBuilder("Ticker,Date", 100);
            for (int i = 0; i < TaqSaveInfo.NQuoteFields; i++)
            {
                if (TaqSaveInfo.QuoteFields[i])
                    sbQuote.Append(@"," + TaqSaveInfo.QuoteFieldNames[i]);
            }
            if (TaqSaveInfo.CompositeOutput)
                compositeStream.WriteLine(@"#Quote," + sbQuote.ToString());
            if (TaqSaveInfo.QuoteOutput)
                quoteStream.WriteLine("#" + sbQuote.ToString());

            int ticker_number = 0;
            long DBRecords = 0;
            // Tickers are written one at a time in Include order. DBRecords adds up the TAQRecords
            // of each processed record and feeds the Status reports.
            for (int t = 0; t < Include.Length; t++)
            {
                if (Include[t])
                {
                    // The ordinal reported here becomes the "N of nTickers" count in the window title.
                    progress?.Report(new TAQProgressEventArgs(++ticker_number, Index.TickerIndex.Value[TNB[t].Ticker], "Ticker", Index.Exchange, false, cancelled));
                    // The earliest and latest dates in the union range with at least one decoded T
                    // or Q line, updated even when no stream takes the line. They stay 0 for a
                    // ticker with none and then print as 0000-00-00.
                    int tagFirst = 0;
                    int tagLast = 0;

                    Indices.MasterIndexItem ListItem;
                    try
                    {
                        ct.ThrowIfCancellationRequested();

                        for (int j = 0; j < TNB[t].Records.Count; j++)
                        {
                            ct.ThrowIfCancellationRequested();
                            int k = TNB[t].Records[j];
                            Indices.MasterIndexItem R = Index.GetRecord(k);
                            // Reported for every record, even one outside the range; the
                            // {0:0000-00-00} format turns 20200131 into 2020-01-31.
                            progress?.Report(new TAQProgressEventArgs(DBRecords, string.Format("{0:0000-00-00}", R.Date), "Status", null, false, cancelled));

                            if (R.Date >= compositeFrom)
                            {
                                if (R.Date > compositeTo)
                                    break;
                                // Each output keeps its own range inside the union. The composite
                                // flag governs both trade and quote lines in the composite file.
                                doTradesInCompositeStream = (TaqSaveInfo.CompositeOutput) && R.Date >= TaqSaveInfo.CompositeFrom && R.Date <= TaqSaveInfo.CompositeTo;
                                doTradeInTradeStream = (TaqSaveInfo.TradeOutput) && R.Date >= TaqSaveInfo.TradeFrom && R.Date <= TaqSaveInfo.TradeTo;
                                doQuoteInQuoteStream = (TaqSaveInfo.QuoteOutput) && R.Date >= TaqSaveInfo.QuoteFrom && R.Date <= TaqSaveInfo.QuoteTo;

                                // The archive path is a plain concatenation, so TaqDirectory has
                                // to end with a directory separator.
                                using (System.IO.Compression.ZipArchive archive = System.IO.Compression.ZipFile.OpenRead(Index.TaqDirectory + R.Archive))
                                {
                                    try
                                    {
                                        ct.ThrowIfCancellationRequested();
                                        System.IO.Compression.ZipArchiveEntry archiveEntry = archive.GetEntry(R.File);
                                        if (archiveEntry == null)
                                        {
                                            // A missing entry skips this record. Leaving the using
                                            // block still disposes the archive, and the DBRecords
                                            // addition for this record is skipped.
                                            continue;
                                        }
                                        string line;
                                        int dataLine = 0;
                                        using (System.IO.StreamReader sr = new System.IO.StreamReader(archiveEntry.Open()))
                                        {
                                            while ((line = sr.ReadLine()) != null)
                                            {
                                                ct.ThrowIfCancellationRequested();
                                                // dataLine is the zero-based line number within the
                                                // entry; a null result skips the line.
                                                TAQ_Item item = TAQ.Decode(line, dataLine);
                                                dataLine++;

                                                if (item != null)
                                                {
                                                    if (item.C00 == "T")
                                                    {
                                                        // Each row starts with the ticker name and the
                                                        // eight-digit record date.
                                                        StringBuilder sb = new StringBuilder(string.Format("{0},{1}", Index.TickerIndex.Value[TNB[t].Ticker], R.Date), 100);
                                                        if (TaqSaveInfo.TradeFields[0])
                                                            sb.Append(@"," + item.C01);
                                                        if (TaqSaveInfo.TradeFields[1])
                                                            sb.Append(@"," + item.C02.Replace(",", ""));
                                                        if (TaqSaveInfo.TradeFields[2])
                                                            sb.Append(@"," + item.C03.Replace(",", "").Replace("$", ""));
                                                        if (TaqSaveInfo.TradeFields[3])
                                                            sb.Append(@"," + item.C04.Replace(",", ""));
                                                        if (TaqSaveInfo.TradeFields[4])
                                                            sb.Append(@"," + item.C05);
                                                        if (TaqSaveInfo.TradeFields[5])
                                                            sb.Append(@"," + item.C06);
                                                        if (TaqSaveInfo.TradeFields[6])
                                                            sb.Append(@"," + item.C07.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[7])
                                                            sb.Append(@"," + item.C08);
                                                        if (TaqSaveInfo.TradeFields[8])
                                                            sb.Append(@"," + item.C09.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[9])
                                                            sb.Append(@"," + item.C10.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[10])
                                                            sb.Append(@"," + item.C11.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[11])
                                                            sb.Append(@"," + item.C12.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[12])
                                                            sb.Append(@"," + item.C13.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[13])
                                                            sb.Append(@"," + item.C14.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[14])
                                                            sb.Append(@"," + item.C15.Replace("Y", "1"));
                                                        if (TaqSaveInfo.TradeFields[15])
                                                            sb.Append(@"," + item.C16.Replace(" ", ""));
                                                        if (doTradesInCompositeStream)
                                                            compositeStream.WriteLine(@"T," + sb.ToString());
                                                        if (doTradeInTradeStream)
                                                            tradeStream.WriteLine(sb.ToString());
                                                        if (tagFirst == 0 || tagFirst > R.Date)
                                                            tagFirst = R.Date;
                                                        if (tagLast == 0 || tagLast < R.Date)
                                                            tagLast = R.Date;
                                                    }
                                                    if (item.C00 == "Q")
                                                    {
                                                        StringBuilder sb = new StringBuilder(string.Format("{0},{1}", Index.TickerIndex.Value[TNB[t].Ticker], R.Date), 100);
                                                        if (TaqSaveInfo.QuoteFields[0])
                                                            sb.Append(@"," + item.C01);
                                                        if (TaqSaveInfo.QuoteFields[1])
                                                            sb.Append(@"," + item.C02.Replace(",", ""));
                                                        if (TaqSaveInfo.QuoteFields[2])
                                                            sb.Append(@"," + item.C03.Replace(",", "").Replace("$", ""));
                                                        if (TaqSaveInfo.QuoteFields[3])
                                                            sb.Append(@"," + item.C04.Replace(",", "").Replace("$", ""));
                                                        if (TaqSaveInfo.QuoteFields[4])
                                                            sb.Append(@"," + item.C05.Replace(",", ""));
                                                        if (TaqSaveInfo.QuoteFields[5])
                                                            sb.Append(@"," + item.C06.Replace(",", ""));
                                                        if (TaqSaveInfo.QuoteFields[6])
                                                            sb.Append(@"," + item.C07.Replace("Y", "1"));
                                                        if (doTradesInCompositeStream)
                                                            compositeStream.WriteLine(@"Q," + sb.ToString());
                                                        if (doQuoteInQuoteStream)
                                                            quoteStream.WriteLine(sb.ToString());
                                                        if (tagFirst == 0 || tagFirst > R.Date)
                                                            tagFirst = R.Date;
                                                        if (tagLast == 0 || tagLast < R.Date)
                                                            tagLast = R.Date;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (OperationCanceledException)
                                    {
                                        // break leaves only the record loop, so this ticker's
                                        // listing line is still written. The check at the start of
                                        // the next ticker then throws and ends the ticker loop.
                                        cancelled = true;
                                        break;
                                    }
                                }
                                // Counted only once the record's entry has been read to the end.
                                DBRecords += R.TAQRecords;
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // A cancellation caught here skips the listing line and stops all
                        // remaining tickers.
                        cancelled = true;
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Any other error is shown, closes the window and stops further tickers;
                        // the streams are still closed below.
                        progress?.Report(new TAQProgressEventArgs(ex, null, "Exception", null, true, cancelled));
                        break;
                    }
                    // The ticker's first record supplies its ticker, name, business and CUSIP. The
                    // line is tab-separated, with the two dates laid out as yyyy-MM-dd.
                    ListItem = Index.GetRecord(TNB[t].Records[0]);
                    listingStream.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4:0000-00-00}\t{5:0000-00-00}", ListItem.Ticker, ListItem.Name, ListItem.Business, ListItem.CUSIP, tagFirst, tagLast));
                }
            }

            if (tradeStream != null)
                tradeStream.Close();
            if (quoteStream != null)
                quoteStream.Close();
            if (compositeStream != null)
                compositeStream.Close();
            if (listingStream != null)
                listingStream.Close();

            // The final report closes the window; cancelled tells whether the run was stopped.
            progress?.Report(new TAQProgressEventArgs(null, null, null, null, true, cancelled));
        }
        /// <summary>
        /// Runs on the UI thread through the Progress&lt;T&gt; captured in Load.
        /// </summary>
        private void ProgressOfTAQRead(TAQProgressEventArgs e)
        {
            // Any report with its cancelled flag set also closes the form. After a cancel inside
            // an entry, that includes the next Ticker report.
            if (e.IsComplete || e.IsCanceled)
            {
                Close();
            }
            if (e.Archive == "Set")
            {
                // From here the bar runs from 0 to 1000, so the long total never has to fit the
                // bar's int range.
                NRecords = (long)e.Data;
                ProgressMax = 1000;
                Refresh();
            }
            else if (e.Archive == "Ticker")
            {
                Title = string.Format("Writing {0} ticker {1}  ({2:N0} of {3:N0}).", e.Exchange, e.File, e.Data, nTickers);
                Refresh();
            }
            else if (e.Archive == "Status")
            {
                // Per-mille with rounding: 2,999 of 10,000 records gives 299.9 + 0.5, truncated to
                // 300. With no records in the range the bar stays at 0.
                Progress = NRecords == 0 ? 0 : (int)((long)e.Data / (double)NRecords * 1000.0 + 0.5);
                Subtitle = e.File;
                Refresh();
            }
            else if (e.Archive == "Exception")
            {
                // For this kind of report, Data holds the exception.
                System.Windows.Forms.MessageBox.Show((e.Data as Exception).Message, "Exception Reading TAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
