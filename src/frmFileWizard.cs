/*
 * Runs a multi-step wizard that narrows a list of securities and then collects export settings,
 * for either trade-and-quote data or summary database data depending on which constructor is used.
 * Each constructor fills three parallel lists indexed by step: the panels, their init delegates
 * and their can-advance checks, so the same index must refer to the same step in all three. On
 * load every init delegate runs once. After that, Next and Back find the visible panel, Next may
 * have the current step's check veto the move, and ShowPanel shows the neighbouring panel.
 * Per-security data lives in parallel arrays indexed by position, and each filter step marks its
 * own bool array of the same length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace PelraVio
{
    /// <summary>
    /// A wizard step's init, run once when the form loads.
    /// </summary>
    public delegate void PanelInitDelegate();
    /// <summary>
    /// A wizard step's check; false keeps the wizard on that step.
    /// </summary>
    public delegate bool PanelCanAdvanceDelegate();

    public partial class frmFileWizard : Form
    {
        /// <summary>
        /// Parallel per-security arrays: entry j of tickers, usage, names, businesses, foreign and
        /// common all describe the same security, and position j is what the include arrays and the
        /// grids' index column refer to. Usage, foreign and common are filled only by the
        /// summary-database constructor and stay null in TAQ mode.
        /// </summary>
        private string[] s_tickers;
        private string[] s_usage;
        private string[] s_names;
        private string[] s_businesses;
        private bool[] s_foreign;
        private bool[] s_common;

        /// <summary>
        /// Entry 0 is an empty string, and the remaining entries name the four filter sources in
        /// the same order as the filter steps: file, ticker, name, business.
        /// </summary>
        string[] selected_lists = new string[] { "", "Files", "Ticker", "Name", "Business" };

        /// <summary>
        /// One flag per security for each filter source, each of length n_tic, with include holding
        /// the combined result. The code below only ever sets include_file to true, so loading
        /// another list file adds to earlier selections rather than replacing them.
        /// </summary>
        bool[] include_file;
        bool[] include_tickers;
        bool[] include_names;
        bool[] include_businesses;
        bool[] include;
        /// <summary>
        /// Number of securities, taken from the tickers array. Every loop over securities runs from
        /// 0 to n_tic - 1, so names and businesses (and usage in summary mode) must be at least
        /// this long.
        /// </summary>
        int n_tic;

        /// <summary>
        /// Date bounds handed in by the caller. The TAQ constructor widens its int day arguments to
        /// long and never assigns the month bounds, so they stay zero.
        /// </summary>
        long firstDay;
        long lastDay;
        long firstMonth;
        long lastMonth;

        /// <summary>
        /// Only the one matching isTaq is assigned; the other stays at its default.
        /// </summary>
        SaveToFileInfo saveInfo;
        SaveToTaqFileInfo saveTaqInfo;

        /// <summary>
        /// Selects the mode. True hides the usage column and skips usage checks when reading list
        /// files; false shows the foreign and common filters.
        /// </summary>
        bool isTaq;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Parallel step lists: position i of each list belongs to the same wizard step. A null
        /// can-advance entry means Next never blocks on that step.
        /// </summary>
        List<Panel> panelsForWizard = new List<Panel>();
        List<PanelInitDelegate> panelsForWizard_Init = new List<PanelInitDelegate>();
        List<PanelCanAdvanceDelegate> panelsForWizard_CanAdvance = new List<PanelCanAdvanceDelegate>();

        List<CheckBox> ckb2DailyFields = new List<CheckBox>();
        List<CheckBox> ckb2MonthlyFields = new List<CheckBox>();

        List<CheckBox> ckb2TradeFields = new List<CheckBox>();
        List<CheckBox> ckb2QuoteFields = new List<CheckBox>();


        /// <summary>
        /// Sets up the trade-and-quote variant. The TAQ field and output panels take the place of
        /// steps 2 and 3, the foreign and common filters are hidden, and column 1 (usage) of every
        /// security grid is hidden.
        /// </summary>
        public frmFileWizard(string[] tickers, string[] names, string[] businesses,
            int firstday, int lastday, string exchange,
            ref SaveToTaqFileInfo results)
        {
            InitializeComponent();

            isTaq = true;   // for TAQ exchanges
            this.Text = "Save-to-File Wizard (" + exchange + " TAQ Data)";
            gbForeignBased.Visible = gbNonCommon.Visible = false;

            dgvStocksByFile.Columns["dgvColStep1Use"].Visible = !isTaq;
            dgvStocksByBusiness.Columns[1].Visible = !isTaq;
            dgvStocksByName.Columns[1].Visible = !isTaq;
            dgvStocksByTicker.Columns[1].Visible = !isTaq;
            dgvStocksByAll.Columns[1].Visible = !isTaq;

            // The summary-database panels must be hidden here because ShowPanel only toggles
            // panels registered in panelsForWizard, so these would otherwise never be hidden.
            panelStep2.Visible = false;
            panelStep3.Visible = false;

            this.saveTaqInfo = results;
            this.firstDay = firstday;
            this.lastDay = lastday;

            // Only these three arrays are checked. An empty tickers array gives n_tic of zero, and
            // every filter loop then runs zero times.
            if (tickers == null ||
                names == null ||
                businesses == null)
                throw new ArgumentNullException();

            s_tickers = tickers;
            s_names = names;
            s_businesses = businesses;
            n_tic = tickers.Count();

            // New bool arrays start all false, so no security is included until a filter marks it.
            include_file = new bool[n_tic];
            include_tickers = new bool[n_tic];
            include_names = new bool[n_tic];
            include_businesses = new bool[n_tic];

            include = new bool[n_tic];


            // The order of Add calls defines the step order: index 0 is the intro, 1 to 4 are the
            // file, ticker, name and business filters, 5 combines them, and 6 and 7 pick TAQ
            // fields and outputs.
            panelsForWizard.Add(panelStep0);

            panelsForWizard.Add(this.panelStep1);   // file
            panelsForWizard.Add(this.panelStep1a);  // ticker
            panelsForWizard.Add(this.panelStep1b);  // name
            panelsForWizard.Add(this.panelStep1c);  // business
            panelsForWizard.Add(this.panelStep1d);  // select securities

            panelsForWizard.Add(this.panelStep2TAQ);    
            panelsForWizard.Add(this.panelStep3TAQ);

            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep0));

            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1));  // file
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1a));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1b));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1c));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1d));

            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep2TAQ));     
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep3TAQ));

            // Steps 0 to 4 have no check, so Next always leaves them. Steps 5 to 7 must return
            // true from their check before the wizard moves on or finishes.
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(new PanelCanAdvanceDelegate(CanAdvancePanelStep1d));

            panelsForWizard_CanAdvance.Add(new PanelCanAdvanceDelegate(CanAdvancePanelStep2TAQ));
            panelsForWizard_CanAdvance.Add(new PanelCanAdvanceDelegate(CanAdvancePanelStep3TAQ));
        }

        /// <summary>
        /// Sets up the summary-database variant, which also carries usage codes and foreign and
        /// common flags per security, plus month bounds for monthly data. The usage, foreign and
        /// common arrays are stored without a null check.
        /// </summary>
        public frmFileWizard(string[] tickers, string[] usageidx, string[] names, string[] businesses,
            bool[] foreign, bool[] common, long firstday, long lastday, long firstmonth, long lastmonth,
            ref SaveToFileInfo results)
        {
            InitializeComponent();

            isTaq = false;   // for standard database
            this.Text = "Save-to-File Wizard (Summary Database Data)";
            gbForeignBased.Visible = gbNonCommon.Visible = true;

            dgvStocksByFile.Columns["dgvColStep1Use"].Visible = !isTaq;
            dgvStocksByBusiness.Columns[1].Visible = !isTaq;
            dgvStocksByName.Columns[1].Visible = !isTaq;
            dgvStocksByTicker.Columns[1].Visible = !isTaq;
            dgvStocksByAll.Columns[1].Visible = !isTaq;

            // The TAQ panels are not in this wizard's panel list, so ShowPanel would never hide
            // them; they are hidden once here.
            panelStep2TAQ.Visible = false;
            panelStep3TAQ.Visible = false;
            
            this.saveInfo = results;
            this.firstDay = firstday;
            this.lastDay = lastday;
            this.firstMonth = firstmonth;
            this.lastMonth = lastmonth;

            if (tickers == null ||
                names == null ||
                businesses == null)
                throw new ArgumentNullException();

            s_tickers = tickers;
            s_usage = usageidx;
            s_names = names;
            s_businesses = businesses;
            s_foreign = foreign;
            s_common = common;

            n_tic = tickers.Count();

            include_file = new bool[n_tic];
            include_tickers = new bool[n_tic];
            include_names = new bool[n_tic];
            include_businesses = new bool[n_tic];
            include = new bool[n_tic];


            // Same step order as the TAQ variant, except that indexes 6 and 7 are the
            // daily/monthly field panel and its output panel.
            panelsForWizard.Add(panelStep0);

            panelsForWizard.Add(this.panelStep1);   // file
            panelsForWizard.Add(this.panelStep1a);  // ticker
            panelsForWizard.Add(this.panelStep1b);  // name
            panelsForWizard.Add(this.panelStep1c);  // business
            panelsForWizard.Add(this.panelStep1d);  // select securities
            panelsForWizard.Add(this.panelStep2);
            panelsForWizard.Add(this.panelStep3);

            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep0));

            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1a));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1b));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1c));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep1d));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep2));
            panelsForWizard_Init.Add(new PanelInitDelegate(InitPanelStep3));

            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(null);
            panelsForWizard_CanAdvance.Add(new PanelCanAdvanceDelegate(CanAdvancePanelStep1d));


            panelsForWizard_CanAdvance.Add(new PanelCanAdvanceDelegate(CanAdvancePanelStep2));
            panelsForWizard_CanAdvance.Add(new PanelCanAdvanceDelegate(CanAdvancePanelStep3));
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Moves forward one step. The current step is the first visible panel in the list, and its
        /// can-advance check, if it has one, can stop the move.
        /// </summary>
        private void bnNext_Click(object sender, EventArgs e)
        {
            int idx = 0;

            // find current index
            for (idx = 0; idx < panelsForWizard.Count; idx++)
            {
                if (panelsForWizard[idx].Visible)
                    break;
            }

            // check for valid input - returns false if not valid
            if (panelsForWizard_CanAdvance[idx] != null)
            {
                // A false return ends the click here, leaving the current panel shown.
                if (!panelsForWizard_CanAdvance[idx]())
                    return;
            }

            // if at end of wizard, finish
            if (idx == panelsForWizard.Count - 1)
            {
                // No return follows Close, so the code below still runs. There idx + 1 equals
                // Count, and the bounds check keeps it from showing any panel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }


            // advance to next panel
            idx = idx + 1;

            if (idx < panelsForWizard.Count)
            {
                ShowPanel(panelsForWizard[idx]);
            }
        }

        /// <summary>
        /// Moves back one step without running any check, so input on the current step is kept but
        /// not validated. From the first panel idx becomes -1 and nothing happens, although
        /// ShowPanel already disables Back there.
        /// </summary>
        private void bnBack_Click(object sender, EventArgs e)
        {
            int idx = 0;

            // find current index
            for (idx = 0; idx < panelsForWizard.Count; idx++)
            {
                if (panelsForWizard[idx].Visible)
                    break;
            }

            // retract to previous
            idx = idx - 1;

            if (idx >= 0)
            {
                ShowPanel(panelsForWizard[idx]);
            }
        }

        /// <summary>
        /// Forces typed lowercase letters to upper case. Only KeyPress input is converted; text set
        /// by other means is left as it is.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLower(e.KeyChar))
            {
                // convert lowercase to uppercase
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }

        /// <summary>
        /// Every panel's init runs once, up front and in step order, so combo selections and labels
        /// are ready before any panel is shown. Going back later never re-initialises a step.
        /// </summary>
        private void frmFileWizard_Load(object sender, EventArgs e)
        {
            // initialize panels
            for (int i = 0; i < panelsForWizard_Init.Count; i++)
                panelsForWizard_Init[i]();

            // show first panel
            ShowPanel(panelsForWizard[0]);
        }

        /// <summary>
        /// The single place that switches steps. Exactly the given panel becomes visible, which is
        /// what bnNext_Click and bnBack_Click rely on to find the current step. Back is disabled on
        /// the first step, and Next reads Finish on the last.
        /// </summary>
        private void ShowPanel(Panel showPanel)
        {
            // clear warnings
            lblWarning.Text = "";

            // show/hide panels
            foreach (Panel p in panelsForWizard)
                p.Visible = p.Equals(showPanel);

            // enable/disable wizard navigation buttons
            bnBack.Enabled = !panelsForWizard[0].Visible;
            bnNext.Text = panelsForWizard[panelsForWizard.Count - 1].Visible ? "Finish" : "Next";
        }


        // Step 0 INITIALIZE *************************************************

        private void InitPanelStep0()
        {
            // N0 formatting adds group separators and no decimals, so in an English culture 12345
            // shows as 12,345.
            lblStep0Securities.Text = "There are " + s_tickers.Count().ToString("N0") + " securities in the current database.";
        }


        // Step 1 INITIALIZE *************************************************

        private void InitPanelStep1()
        {
        }

        /// <summary>
        /// Marks securities named in a user-chosen list file. Tokens are split on spaces, commas
        /// and tabs, and the first token of each line is a ticker. Lines that are empty or start
        /// with '!' or '#' are skipped, as are lines with only separators. Matches only ever set
        /// flags, so the file adds to the current selection.
        /// </summary>
        private void bnListFile_Click(object sender, EventArgs e)
        {
            char[] separators = { ' ', ',', '\t' };
            string str; // line read from wizard file
            string[] tokens; // array of strings in above
            int comparison;
            int j;

            OpenFileDialog opf = new OpenFileDialog();
            if (opf.ShowDialog() == DialogResult.OK)
            {
                // open file and get list of tickers desired
                try
                {
                    using (StreamReader sr = new StreamReader(opf.FileName))
                    {
                        while((str = sr.ReadLine()) != null)
                        {
                            if (str.Length > 0 && str[0] != '!' && str[0] != '#')
                            {
                                tokens = str.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                                if (tokens.Length == 0)
                                    continue;
                                // The scan stops at the first ticker that compares greater than
                                // the token, so it relies on s_tickers being sorted in CompareTo
                                // order. A match does not end the loop, so equal tickers are all
                                // checked. Example: for tickers A, B, B, C and token B, both B
                                // rows are marked (subject to usage) and the scan stops at C.
                                for (j = 0; j < n_tic; j++)
                                {
                                    // In summary mode an optional second token must equal the
                                    // row's usage code: "XYZ 3" marks an XYZ row only if its usage
                                    // is "3", while a bare "XYZ" marks every XYZ row. In TAQ mode
                                    // s_usage is null, so isTaq is tested first to short-circuit
                                    // before the array is read.
                                    comparison = s_tickers[j].CompareTo(tokens[0]);
                                    if (comparison > 0)
                                        break;
                                    else if (comparison == 0)
                                    {
                                        // found matching ticker
                                        // if file has a 2nd string, it is also the usage code
                                        // check it matches

                                        if (isTaq || tokens.Count() < 2 || tokens[1].CompareTo(s_usage[j]) == 0)
                                            include_file[j] = true;
                                    }
                                }
                            }
                        }
                    }
                    // Reached only when the whole file was read, so the label changes only on
                    // success.
                    lblListFile.Text = opf.FileName;
                }
                catch (Exception err)
                {
                    // On a read error, rows marked before the failure stay marked and the label
                    // keeps the previous file name.
                    lblWarning.Text = "Could not read file: " + err.Message;
                }
            }

            // Runs even when the file dialog is cancelled, so the grid and count are rebuilt from
            // the current flags either way.
            UpdateStocksByFile();
        }

        /// <summary>
        /// Rebuilds the file step's grid from include_file, with one row per marked security in
        /// index order. Column 4 holds the security's position j, so a row can be traced back to
        /// the parallel arrays. c counts rows, and because the grid starts empty, each new row sits
        /// at index c.
        /// </summary>
        private void UpdateStocksByFile()
        {
            int j;
            int c;

            c = 0;
            // update group box 3 with file selections
            this.dgvStocksByFile.Rows.Clear();
            for (j = 0; j < n_tic; j++)
            {
                if (include_file[j])
                {
                    dgvStocksByFile.Rows.Add();
                    dgvStocksByFile.Rows[c].Cells[0].Value = s_tickers[j];
                    // The usage cell is left empty in TAQ mode, where s_usage is null and the
                    // column is hidden.
                    if (!isTaq)
                        dgvStocksByFile.Rows[c].Cells[1].Value = s_usage[j];
                    dgvStocksByFile.Rows[c].Cells[2].Value = s_names[j];
                    dgvStocksByFile.Rows[c].Cells[3].Value = s_businesses[j];
                    dgvStocksByFile.Rows[c].Cells[4].Value = j;  // index
                    c++;
                }
            }

            // update file counter
            lblFileCount.Text = c.ToString("N0");


            UpdateStocksAll();
        }


        // Step 1a INITIALIZE *************************************************

        private void InitPanelStep1a()
        {
            // Giving both combos a selection lets the TextChanged guards below pass. Because the
            // starts-with box is set first, its change still sees no contains selection, so only
            // the second assignment can trigger a refresh.
            cbTickerStartsWith.SelectedIndex = 0;
            cbTickerContains.SelectedIndex = 0;
        }

        /// <summary>
        /// After a match mode is picked from the list, focus moves to the related text box so the
        /// pattern can be typed straight away.
        /// </summary>
        private void cbTickerStartsWith_DropDownClosed(object sender, EventArgs e)
        {
            tbTickerStarts.Focus();
        }

        /// <summary>
        /// Refreshes the ticker list only when both mode combos have a selection. While
        /// SelectedIndex is still -1 during setup, the refresh is skipped.
        /// </summary>
        private void cbTickerStartsWith_TextChanged(object sender, EventArgs e)
        {
            if (cbTickerStartsWith.SelectedIndex >= 0 &&
                cbTickerContains.SelectedIndex >= 0)
            {
                UpdateStocksByTicker();
            }
        }

        private void cbTickerContains_DropDownClosed(object sender, EventArgs e)
        {
            tbTickerContains.Focus();
        }

        /// <summary>
        /// Same guard as the starts-with handler, so a change in either combo refreshes the list
        /// once both are set.
        /// </summary>
        private void cbTickerContains_TextChanged(object sender, EventArgs e)
        {
            if (cbTickerStartsWith.SelectedIndex >= 0 &&
                cbTickerContains.SelectedIndex >= 0)
            {
                UpdateStocksByTicker();
            }
        }
    }
}
