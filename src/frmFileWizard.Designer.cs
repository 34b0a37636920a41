/*
 * Lays out a multi-step wizard form whose step panels are stacked in one area above a bottom strip
 * that holds Cancel, Back and Next buttons and a red warning label. The steps pick securities from
 * a ticker file or by ticker, name or business filters, then combine those lists. Later steps
 * choose daily, monthly or price-adjustment fields, or trade and quote fields, then date ranges
 * and output files. InitializeComponent builds every control, sets its starting state and wires
 * its events to the form's handlers, which do the selecting, counting and saving. Every field
 * below stays null until InitializeComponent has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PelraVio
{
    public partial class frmFileWizard : Form
    {
        /// <summary>
        /// Ticker filter step. Steps 1b (name) and 1c (business) repeat its layout: an explanation
        /// label, a filter group, a grid and a count label that starts at "0".
        /// </summary>
        private Panel panelStep1a;
        private Label label1;
        private Label lblTickerCount;
        /// <summary>
        /// Five columns: Ticker, Use, Name, Nature of Business and a hidden Number. The grid is
        /// read-only and in EditProgrammatically mode, and users cannot add, delete or resize rows
        /// or columns, so only code changes its rows.
        /// </summary>
        private DataGridView dgvStocksByTicker;
        private Label label3;
        private GroupBox groupBox1;
        /// <summary>
        /// DropDownList style with two fixed items, so the user can choose but not type. No
        /// SelectedIndex is set, so it starts with no selection and empty Text.
        /// </summary>
        private ComboBox cbTickerContains;
        private ComboBox cbTickerStartsWith;
        /// <summary>
        /// The Or and And buttons share one CheckedChanged handler. A switch raises it twice: once
        /// for the button being unchecked and once for the one being checked. And starts checked.
        /// </summary>
        private RadioButton rbTickerOr;
        private RadioButton rbTickerAnd;
        /// <summary>
        /// Both filter text boxes on each of steps 1a to 1c share one TextChanged handler per step
        /// and the common textBox_KeyPress handler.
        /// </summary>
        private TextBox tbTickerContains;
        private TextBox tbTickerStarts;
        private Button bnCancel;
        private Button bnBack;
        private Button bnNext;
        private Label label8;
        private Label label9;
        private DataGridViewTextBoxColumn dgvTicker;
        private DataGridViewTextBoxColumn dgvUse;
        private DataGridViewTextBoxColumn dgvName;
        private DataGridViewTextBoxColumn dgvBusiness;
        private DataGridViewTextBoxColumn dgvNumber;
        /// <summary>
        /// Docked to the bottom at 55 high, leaving 426 of the 481-high client area for the step
        /// panels, most of which are sized to match.
        /// </summary>
        private Panel panel1;
        private Panel panelStep0;
        /// <summary>
        /// Starts with placeholder text.
        /// </summary>
        private Label lblStep0Securities;
        private Label label5;
        private Label label7;
        private Panel panelStep1b;
        private Label label2;
        private Label label4;
        private Label label6;
        private Label lblNameCount;
        private DataGridView dgvStocksByName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Label label11;
        private GroupBox groupBox2;
        private ComboBox cbNameContains;
        private ComboBox cbNameStartsWith;
        private RadioButton rbNameOr;
        private RadioButton rbNameAnd;
        private TextBox tbNameContains;
        private TextBox tbNameStarts;
        private Panel panelStep1c;
        private Label label10;
        private Label label12;
        private Label label13;
        private Label lblBusinessCount;
        private DataGridView dgvStocksByBusiness;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private Label label15;
        private GroupBox groupBox3;
        private ComboBox cbBusinessContains;
        private ComboBox cbBusinessStartsWith;
        private RadioButton rbBusinessOr;
        private RadioButton rbBusinessAnd;
        private TextBox tbBusinessContains;
        private TextBox tbBusinessStarts;
        /// <summary>
        /// Bold red label that starts as the placeholder "&lt;warning&gt;".
        /// </summary>
        private Label lblWarning;
        private Panel panelStep1d;
        private GroupBox gbNonCommon;
        private RadioButton rb1dCommonEither;
        private RadioButton rb1dCommonYes;
        private RadioButton rb1dCommonNo;
        private GroupBox gbForeignBased;
        private RadioButton rb1dForeignEither;
        private RadioButton rb1dForeignYes;
        private RadioButton rb1dForeignNo;
        private Label label14;
        private Label label16;
        private Label label17;
        private Label lblSelectedCount;
        private DataGridView dgvStocksByAll;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private Label label19;
        private GroupBox groupBox4;
        /// <summary>
        /// Each In/Not in pair and each And/Or pair sits in its own Panel. Radio buttons exclude
        /// each other only within one container, so placing them all directly in groupBox4 would
        /// make them one group. These buttons, and the Foreign and Non-Common Either/Yes/No
        /// buttons, all report to rb1d_CheckedChanged.
        /// </summary>
        private Panel panel1dIn4;
        private RadioButton rb1dIn4;
        private RadioButton rb1dNotIn4;
        /// <summary>
        /// The four list combos hold an empty entry followed by Ticker, Name and Business, and each
        /// has its own TextChanged handler. By default the In options and the Or joins between
        /// lists are checked.
        /// </summary>
        private ComboBox cb1dList4;
        private Panel panel1dIn3;
        private RadioButton rb1dIn3;
        private RadioButton rb1dNotIn3;
        private Panel panel1dAndOr34;
        private RadioButton rb1dAnd34;
        private RadioButton rb1dOr34;
        private ComboBox cb1dList3;
        private Panel panel1dIn2;
        private RadioButton rb1dIn2;
        private RadioButton rb1dNotIn2;
        private ComboBox cb1dList2;
        private Panel panel1dAndOr23;
        private RadioButton rb1dAnd23;
        private RadioButton rb1dOr23;
        private Panel panel1dIn1;
        private RadioButton rb1dIn1;
        private RadioButton rb1dNotIn1;
        private ComboBox cb1dList1;
        private Panel panel1dAndOr12;
        private RadioButton rb1dAnd12;
        private RadioButton rb1dOr12;
        private Panel panelStep2;
        private Label label18;
        private Panel panelStep1;
        private Label label26;
        private GroupBox groupBox12;
        private Button bnListFile;
        private Label lblListFile;
        private Label label22;
        private Label label23;
        private Label lblFileCount;
        private DataGridView dgvStocksByFile;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dgvColStep1Use;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private Panel panelStep3;
        private GroupBox gbMonthlySelect;
        private Label label30;
        private TextBox tbMonthlyTo;
        private Label label31;
        private TextBox tbMonthlyFrom;
        private Label lblMonths;
        private Label label27;
        private GroupBox gbDailySelect;
        private Label label29;
        private TextBox tbDailyTo;
        private Label label24;
        private TextBox tbDailyFrom;
        private Label lblDays;
        private Label label28;
        private GroupBox gbPradjSelect;
        private Label lblPradjOutput;
        private Button bnPradjOutput;
        private Label lblMonthlyOutput;
        private Button bnMonthlyOutput;
        private Label lblDailyOutput;
        private Button bnDailyOutput;
        private GroupBox groupBox9;
        private Label label20;
        /// <summary>
        /// Only Yes has a handler. Because CheckedChanged also fires when Yes is unchecked,
        /// choosing No still reaches it. No starts checked.
        /// </summary>
        private RadioButton rb2PriceAdjustmentsYes;
        private RadioButton rb2PriceAdjustmentsNo;
        private GroupBox groupBox7;
        /// <summary>
        /// Monthly check boxes carry Tag strings "0" to "6". They start unchecked, with None
        /// selected.
        /// </summary>
        private CheckBox cb2MonthlySoS;
        private CheckBox cb2MonthlyVolume;
        private CheckBox cb2MonthlyTransactions;
        private CheckBox cb2MonthlyBeta;
        private CheckBox cb2MonthlyEPS;
        private CheckBox cb2MonthlyReturn;
        private CheckBox cb2MonthlyClosingPrice;
        private GroupBox groupBox8;
        private RadioButton rb2MonthlyAll;
        private RadioButton rb2MonthlyNone;
        private Label label25;
        private GroupBox groupBox5;
        /// <summary>
        /// Daily check boxes carry Tag strings "0" to "12". They start checked, with All selected,
        /// and share cb2Daily_CheckedChanged.
        /// </summary>
        private CheckBox cb2DailyReturn;
        private CheckBox cb2DailyQuoteChanges;
        private CheckBox cb2DailyQuotes;
        private CheckBox cb2DailyVolume;
        private CheckBox cb2DailyTransactions;
        private CheckBox cb2DailyLow;
        private CheckBox cb2DailyHigh;
        private CheckBox cb2DailyClosingAsk;
        private CheckBox cb2DailyClosingBid;
        private CheckBox cb2DailyClosingPrice;
        private CheckBox cb2DailyOpeningAsk;
        private CheckBox cb2DailyOpeningBid;
        private CheckBox cb2DailyOpenPrice;
        private GroupBox groupBox6;
        private RadioButton rb2DailyAll;
        private RadioButton rb2DailyNone;
        private Label label21;
        private Panel panelStep2TAQ;
        private Label label32;
        /// <summary>
        /// Starts checked.
        /// </summary>
        private CheckBox cbTaqOneOutputFile;
        private GroupBox gbQuoteSelect;
        private Label lblQuoteOutput;
        /// <summary>
        /// The Quote and Trade output buttons share bn_ClickTAQ, and the Daily, Monthly and Price
        /// Adjustment output buttons share bn_Click. Any per-button behaviour therefore has to come
        /// from the sender.
        /// </summary>
        private Button bnQuoteOutput;
        private Label label36;
        /// <summary>
        /// TAQ date boxes use tb_EnterTAQ and tb_LeaveTAQ. The daily and monthly date boxes use
        /// tb_Enter and tb_Leave instead.
        /// </summary>
        private TextBox tbQuoteTo;
        private Label label37;
        private TextBox tbQuoteFrom;
        private Label label39;
        private GroupBox gbTradeSelect;
        private Label lblTradeOutput;
        private Button bnTradeOutput;
        private Label label41;
        private TextBox tbTradeTo;
        private Label label42;
        private TextBox tbTradeFrom;
        private Label lblDaysTAQ;
        private Label label44;
        private Panel panelStep3TAQ;
        private GroupBox groupBox11;
        /// <summary>
        /// Quote check boxes carry Tag strings "0" to "6". They start unchecked, with None
        /// selected.
        /// </summary>
        private CheckBox cb2QuoteAskPrice;
        private CheckBox cb2QuoteHalted;
        private CheckBox cb2QuoteBidPrice;
        private CheckBox cb2QuoteAskSize;
        private CheckBox cb2QuoteSequenceNum;
        private CheckBox cb2QuoteBidSize;
        private CheckBox cb2QuoteTime;
        private GroupBox groupBox13;
        private RadioButton rb2QuoteAll;
        private RadioButton rb2QuoteNone;
        private Label label33;
        private GroupBox groupBox14;
        /// <summary>
        /// Trade check boxes start checked, with All selected. Their All and None buttons report to
        /// rbTrade_CheckedChanged.
        /// </summary>
        private CheckBox cb2TradeSpecialtyCross;
        private CheckBox cb2TradeSpecialTerms;
        private CheckBox cb2TradeNonNet;
        private CheckBox cb2TradeCash;
        private CheckBox cb2TradeCancelled;
        private CheckBox cb2TradeBuyer;
        private CheckBox cb2TradeCancellation;
        private CheckBox cb2TradeShares;
        private CheckBox cb2TradeSession;
        private CheckBox cb2TradePrice;
        private CheckBox cb2TradeDelayedDelivery;
        private CheckBox cb2TradeOddLot;
        private CheckBox cb2TradeSequenceNum;
        private CheckBox cb2TradeCorrection;
        private CheckBox cb2TradeSeller;
        private CheckBox cb2TradeTime;
        private GroupBox groupBox15;
        private RadioButton rb2TradeAll;
        private RadioButton rb2TradeNone;
        private Label label34;

        /// <summary>
        /// Creates every control first, then suspends layout on each container and calls BeginInit
        /// on each grid, so the property settings below do not trigger repeated layout passes. The
        /// longer label texts are read from the form's resources through ComponentResourceManager.
        /// Every step panel is docked Fill in the same client area, so they overlap and what shows
        /// depends on their Visible state and z-order. Finally it calls EndInit on each grid and
        /// ResumeLayout(false) on each container, followed by PerformLayout, so each container is
        /// laid out once. The form is a fixed tool window, and its Load event goes to
        /// frmFileWizard_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileWizard));
            this.panelStep1a = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTickerCount = new System.Windows.Forms.Label();
            this.dgvStocksByTicker = new System.Windows.Forms.DataGridView();
            this.dgvTicker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBusiness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbTickerContains = new System.Windows.Forms.ComboBox();
            this.cbTickerStartsWith = new System.Windows.Forms.ComboBox();
            this.rbTickerOr = new System.Windows.Forms.RadioButton();
            this.rbTickerAnd = new System.Windows.Forms.RadioButton();
            this.tbTickerContains = new System.Windows.Forms.TextBox();
            this.tbTickerStarts = new System.Windows.Forms.TextBox();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnBack = new System.Windows.Forms.Button();
            this.bnNext = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.panelStep0 = new System.Windows.Forms.Panel();
            this.lblStep0Securities = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelStep1b = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNameCount = new System.Windows.Forms.Label();
            this.dgvStocksByName = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbNameContains = new System.Windows.Forms.ComboBox();
            this.cbNameStartsWith = new System.Windows.Forms.ComboBox();
            this.rbNameOr = new System.Windows.Forms.RadioButton();
            this.rbNameAnd = new System.Windows.Forms.RadioButton();
            this.tbNameContains = new System.Windows.Forms.TextBox();
            this.tbNameStarts = new System.Windows.Forms.TextBox();
            this.panelStep1c = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblBusinessCount = new System.Windows.Forms.Label();
            this.dgvStocksByBusiness = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbBusinessContains = new System.Windows.Forms.ComboBox();
            this.cbBusinessStartsWith = new System.Windows.Forms.ComboBox();
            this.rbBusinessOr = new System.Windows.Forms.RadioButton();
            this.rbBusinessAnd = new System.Windows.Forms.RadioButton();
            this.tbBusinessContains = new System.Windows.Forms.TextBox();
            this.tbBusinessStarts = new System.Windows.Forms.TextBox();
            this.panelStep1d = new System.Windows.Forms.Panel();
            this.gbNonCommon = new System.Windows.Forms.GroupBox();
            this.rb1dCommonEither = new System.Windows.Forms.RadioButton();
            this.rb1dCommonYes = new System.Windows.Forms.RadioButton();
            this.rb1dCommonNo = new System.Windows.Forms.RadioButton();
            this.gbForeignBased = new System.Windows.Forms.GroupBox();
            this.rb1dForeignEither = new System.Windows.Forms.RadioButton();
            this.rb1dForeignYes = new System.Windows.Forms.RadioButton();
            this.rb1dForeignNo = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.dgvStocksByAll = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1dIn4 = new System.Windows.Forms.Panel();
            this.rb1dIn4 = new System.Windows.Forms.RadioButton();
            this.rb1dNotIn4 = new System.Windows.Forms.RadioButton();
            this.cb1dList4 = new System.Windows.Forms.ComboBox();
            this.panel1dIn3 = new System.Windows.Forms.Panel();
            this.rb1dIn3 = new System.Windows.Forms.RadioButton();
            this.rb1dNotIn3 = new System.Windows.Forms.RadioButton();
            this.panel1dAndOr34 = new System.Windows.Forms.Panel();
            this.rb1dAnd34 = new System.Windows.Forms.RadioButton();
            this.rb1dOr34 = new System.Windows.Forms.RadioButton();
            this.cb1dList3 = new System.Windows.Forms.ComboBox();
            this.panel1dIn2 = new System.Windows.Forms.Panel();
            this.rb1dIn2 = new System.Windows.Forms.RadioButton();
            this.rb1dNotIn2 = new System.Windows.Forms.RadioButton();
            this.cb1dList2 = new System.Windows.Forms.ComboBox();
            this.panel1dAndOr23 = new System.Windows.Forms.Panel();
            this.rb1dAnd23 = new System.Windows.Forms.RadioButton();
            this.rb1dOr23 = new System.Windows.Forms.RadioButton();
            this.panel1dIn1 = new System.Windows.Forms.Panel();
            this.rb1dIn1 = new System.Windows.Forms.RadioButton();
            this.rb1dNotIn1 = new System.Windows.Forms.RadioButton();
            this.cb1dList1 = new System.Windows.Forms.ComboBox();
            this.panel1dAndOr12 = new System.Windows.Forms.Panel();
            this.rb1dAnd12 = new System.Windows.Forms.RadioButton();
            this.rb1dOr12 = new System.Windows.Forms.RadioButton();
            this.panelStep2 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.rb2PriceAdjustmentsYes = new System.Windows.Forms.RadioButton();
            this.rb2PriceAdjustmentsNo = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cb2MonthlySoS = new System.Windows.Forms.CheckBox();
            this.cb2MonthlyVolume = new System.Windows.Forms.CheckBox();
            this.cb2MonthlyTransactions = new System.Windows.Forms.CheckBox();
            this.cb2MonthlyBeta = new System.Windows.Forms.CheckBox();
            this.cb2MonthlyEPS = new System.Windows.Forms.CheckBox();
            this.cb2MonthlyReturn = new System.Windows.Forms.CheckBox();
            this.cb2MonthlyClosingPrice = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rb2MonthlyAll = new System.Windows.Forms.RadioButton();
            this.rb2MonthlyNone = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cb2DailyReturn = new System.Windows.Forms.CheckBox();
            this.cb2DailyQuoteChanges = new System.Windows.Forms.CheckBox();
            this.cb2DailyQuotes = new System.Windows.Forms.CheckBox();
            this.cb2DailyVolume = new System.Windows.Forms.CheckBox();
            this.cb2DailyTransactions = new System.Windows.Forms.CheckBox();
            this.cb2DailyLow = new System.Windows.Forms.CheckBox();
            this.cb2DailyHigh = new System.Windows.Forms.CheckBox();
            this.cb2DailyClosingAsk = new System.Windows.Forms.CheckBox();
            this.cb2DailyClosingBid = new System.Windows.Forms.CheckBox();
            this.cb2DailyClosingPrice = new System.Windows.Forms.CheckBox();
            this.cb2DailyOpeningAsk = new System.Windows.Forms.CheckBox();
            this.cb2DailyOpeningBid = new System.Windows.Forms.CheckBox();
            this.cb2DailyOpenPrice = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb2DailyAll = new System.Windows.Forms.RadioButton();
            this.rb2DailyNone = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblFileCount = new System.Windows.Forms.Label();
            this.dgvStocksByFile = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColStep1Use = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lblListFile = new System.Windows.Forms.Label();
            this.bnListFile = new System.Windows.Forms.Button();
            this.panelStep3 = new System.Windows.Forms.Panel();
            this.gbPradjSelect = new System.Windows.Forms.GroupBox();
            this.lblPradjOutput = new System.Windows.Forms.Label();
            this.bnPradjOutput = new System.Windows.Forms.Button();
            this.gbMonthlySelect = new System.Windows.Forms.GroupBox();
            this.lblMonthlyOutput = new System.Windows.Forms.Label();
            this.bnMonthlyOutput = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.tbMonthlyTo = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbMonthlyFrom = new System.Windows.Forms.TextBox();
            this.lblMonths = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.gbDailySelect = new System.Windows.Forms.GroupBox();
            this.lblDailyOutput = new System.Windows.Forms.Label();
            this.bnDailyOutput = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.tbDailyTo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbDailyFrom = new System.Windows.Forms.TextBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.panelStep2TAQ = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cb2QuoteAskPrice = new System.Windows.Forms.CheckBox();
            this.cb2QuoteHalted = new System.Windows.Forms.CheckBox();
            this.cb2QuoteBidPrice = new System.Windows.Forms.CheckBox();
            this.cb2QuoteAskSize = new System.Windows.Forms.CheckBox();
            this.cb2QuoteSequenceNum = new System.Windows.Forms.CheckBox();
            this.cb2QuoteBidSize = new System.Windows.Forms.CheckBox();
            this.cb2QuoteTime = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rb2QuoteAll = new System.Windows.Forms.RadioButton();
            this.rb2QuoteNone = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cb2TradeSpecialtyCross = new System.Windows.Forms.CheckBox();
            this.cb2TradeSpecialTerms = new System.Windows.Forms.CheckBox();
            this.cb2TradeNonNet = new System.Windows.Forms.CheckBox();
            this.cb2TradeCash = new System.Windows.Forms.CheckBox();
            this.cb2TradeCancelled = new System.Windows.Forms.CheckBox();
            this.cb2TradeBuyer = new System.Windows.Forms.CheckBox();
            this.cb2TradeCancellation = new System.Windows.Forms.CheckBox();
            this.cb2TradeShares = new System.Windows.Forms.CheckBox();
            this.cb2TradeSession = new System.Windows.Forms.CheckBox();
            this.cb2TradePrice = new System.Windows.Forms.CheckBox();
            this.cb2TradeDelayedDelivery = new System.Windows.Forms.CheckBox();
            this.cb2TradeOddLot = new System.Windows.Forms.CheckBox();
            this.cb2TradeSequenceNum = new System.Windows.Forms.CheckBox();
            this.cb2TradeCorrection = new System.Windows.Forms.CheckBox();
            this.cb2TradeSeller = new System.Windows.Forms.CheckBox();
            this.cb2TradeTime = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rb2TradeAll = new System.Windows.Forms.RadioButton();
            this.rb2TradeNone = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.panelStep3TAQ = new System.Windows.Forms.Panel();
            this.gbQuoteSelect = new System.Windows.Forms.GroupBox();
            this.lblQuoteOutput = new System.Windows.Forms.Label();
            this.bnQuoteOutput = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.tbQuoteTo = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbQuoteFrom = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.gbTradeSelect = new System.Windows.Forms.GroupBox();
            this.lblTradeOutput = new System.Windows.Forms.Label();
            this.bnTradeOutput = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.tbTradeTo = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbTradeFrom = new System.Windows.Forms.TextBox();
            this.lblDaysTAQ = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cbTaqOneOutputFile = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.panelStep1a.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByTicker)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelStep0.SuspendLayout();
            this.panelStep1b.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByName)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panelStep1c.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByBusiness)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panelStep1d.SuspendLayout();
            this.gbNonCommon.SuspendLayout();
            this.gbForeignBased.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByAll)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel1dIn4.SuspendLayout();
            this.panel1dIn3.SuspendLayout();
            this.panel1dAndOr34.SuspendLayout();
            this.panel1dIn2.SuspendLayout();
            this.panel1dAndOr23.SuspendLayout();
            this.panel1dIn1.SuspendLayout();
            this.panel1dAndOr12.SuspendLayout();
            this.panelStep2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByFile)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.panelStep3.SuspendLayout();
            this.gbPradjSelect.SuspendLayout();
            this.gbMonthlySelect.SuspendLayout();
            this.gbDailySelect.SuspendLayout();
            this.panelStep2TAQ.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.panelStep3TAQ.SuspendLayout();
            this.gbQuoteSelect.SuspendLayout();
            this.gbTradeSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelStep1a
            // 
            this.panelStep1a.Controls.Add(this.label9);
            this.panelStep1a.Controls.Add(this.label8);
            this.panelStep1a.Controls.Add(this.label1);
            this.panelStep1a.Controls.Add(this.lblTickerCount);
            this.panelStep1a.Controls.Add(this.dgvStocksByTicker);
            this.panelStep1a.Controls.Add(this.label3);
            this.panelStep1a.Controls.Add(this.groupBox1);
            this.panelStep1a.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep1a.Location = new System.Drawing.Point(0, 0);
            this.panelStep1a.Name = "panelStep1a";
            this.panelStep1a.Size = new System.Drawing.Size(543, 426);
            this.panelStep1a.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(10, 34);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(5);
            this.label9.Size = new System.Drawing.Size(524, 142);
            this.label9.TabIndex = 8;
            this.label9.Text = resources.GetString("label9.Text");
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(221, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 23);
            this.label8.TabIndex = 7;
            this.label8.Text = "Filter by Ticker";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(335, 397);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Securities selected by Ticker:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTickerCount
            // 
            this.lblTickerCount.Location = new System.Drawing.Point(490, 397);
            this.lblTickerCount.Name = "lblTickerCount";
            this.lblTickerCount.Size = new System.Drawing.Size(44, 13);
            this.lblTickerCount.TabIndex = 5;
            this.lblTickerCount.Text = "0";
            this.lblTickerCount.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dgvStocksByTicker
            // 
            this.dgvStocksByTicker.AllowUserToAddRows = false;
            this.dgvStocksByTicker.AllowUserToDeleteRows = false;
            this.dgvStocksByTicker.AllowUserToResizeColumns = false;
            this.dgvStocksByTicker.AllowUserToResizeRows = false;
            this.dgvStocksByTicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStocksByTicker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocksByTicker.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvTicker,
            this.dgvUse,
            this.dgvName,
            this.dgvBusiness,
            this.dgvNumber});
            this.dgvStocksByTicker.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStocksByTicker.Location = new System.Drawing.Point(10, 244);
            this.dgvStocksByTicker.MultiSelect = false;
            this.dgvStocksByTicker.Name = "dgvStocksByTicker";
            this.dgvStocksByTicker.ReadOnly = true;
            this.dgvStocksByTicker.RowHeadersVisible = false;
            this.dgvStocksByTicker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocksByTicker.Size = new System.Drawing.Size(524, 150);
            this.dgvStocksByTicker.TabIndex = 4;
            // 
            // dgvTicker
            // 
            this.dgvTicker.HeaderText = "Ticker";
            this.dgvTicker.Name = "dgvTicker";
            this.dgvTicker.ReadOnly = true;
            this.dgvTicker.Width = 75;
            // 
            // dgvUse
            // 
            this.dgvUse.HeaderText = "Use";
            this.dgvUse.Name = "dgvUse";
            this.dgvUse.ReadOnly = true;
            this.dgvUse.Width = 35;
            // 
            // dgvName
            // 
            this.dgvName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvName.HeaderText = "Name";
            this.dgvName.Name = "dgvName";
            this.dgvName.ReadOnly = true;
            // 
            // dgvBusiness
            // 
            this.dgvBusiness.HeaderText = "Nature of Business";
            this.dgvBusiness.Name = "dgvBusiness";
            this.dgvBusiness.ReadOnly = true;
            this.dgvBusiness.Width = 190;
            // 
            // dgvNumber
            // 
            this.dgvNumber.HeaderText = "Number";
            this.dgvNumber.Name = "dgvNumber";
            this.dgvNumber.ReadOnly = true;
            this.dgvNumber.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Step 1a - Select securities to save";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbTickerContains);
            this.groupBox1.Controls.Add(this.cbTickerStartsWith);
            this.groupBox1.Controls.Add(this.rbTickerOr);
            this.groupBox1.Controls.Add(this.rbTickerAnd);
            this.groupBox1.Controls.Add(this.tbTickerContains);
            this.groupBox1.Controls.Add(this.tbTickerStarts);
            this.groupBox1.Location = new System.Drawing.Point(10, 184);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ticker";
            // 
            // cbTickerContains
            // 
            this.cbTickerContains.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTickerContains.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbTickerContains.FormattingEnabled = true;
            this.cbTickerContains.Items.AddRange(new object[] {
            "Contains:",
            "Does not contain:"});
            this.cbTickerContains.Location = new System.Drawing.Point(307, 18);
            this.cbTickerContains.Name = "cbTickerContains";
            this.cbTickerContains.Size = new System.Drawing.Size(108, 21);
            this.cbTickerContains.TabIndex = 6;
            this.cbTickerContains.DropDownClosed += new System.EventHandler(this.cbTickerContains_DropDownClosed);
            this.cbTickerContains.TextChanged += new System.EventHandler(this.cbTickerContains_TextChanged);
            this.cbTickerContains.SelectedIndexChanged += new System.EventHandler(this.cbTickerContains_TextChanged);
            // 
            // cbTickerStartsWith
            // 
            this.cbTickerStartsWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTickerStartsWith.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbTickerStartsWith.FormattingEnabled = true;
            this.cbTickerStartsWith.Items.AddRange(new object[] {
            "Starts with:",
            "Does not start with:"});
            this.cbTickerStartsWith.Location = new System.Drawing.Point(6, 18);
            this.cbTickerStartsWith.Name = "cbTickerStartsWith";
            this.cbTickerStartsWith.Size = new System.Drawing.Size(115, 21);
            this.cbTickerStartsWith.TabIndex = 5;
            this.cbTickerStartsWith.DropDownClosed += new System.EventHandler(this.cbTickerStartsWith_DropDownClosed);
            this.cbTickerStartsWith.TextChanged += new System.EventHandler(this.cbTickerStartsWith_TextChanged);
            this.cbTickerStartsWith.SelectedIndexChanged += new System.EventHandler(this.cbTickerStartsWith_TextChanged);
            // 
            // rbTickerOr
            // 
            this.rbTickerOr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTickerOr.AutoSize = true;
            this.rbTickerOr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbTickerOr.Location = new System.Drawing.Point(271, 20);
            this.rbTickerOr.Name = "rbTickerOr";
            this.rbTickerOr.Size = new System.Drawing.Size(35, 17);
            this.rbTickerOr.TabIndex = 5;
            this.rbTickerOr.Text = "Or";
            this.rbTickerOr.UseVisualStyleBackColor = true;
            this.rbTickerOr.CheckedChanged += new System.EventHandler(this.rbTickerAndOr_CheckedChanged);
            // 
            // rbTickerAnd
            // 
            this.rbTickerAnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTickerAnd.AutoSize = true;
            this.rbTickerAnd.Checked = true;
            this.rbTickerAnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbTickerAnd.Location = new System.Drawing.Point(227, 20);
            this.rbTickerAnd.Name = "rbTickerAnd";
            this.rbTickerAnd.Size = new System.Drawing.Size(43, 17);
            this.rbTickerAnd.TabIndex = 4;
            this.rbTickerAnd.TabStop = true;
            this.rbTickerAnd.Text = "And";
            this.rbTickerAnd.UseVisualStyleBackColor = true;
            this.rbTickerAnd.CheckedChanged += new System.EventHandler(this.rbTickerAndOr_CheckedChanged);
            // 
            // tbTickerContains
            // 
            this.tbTickerContains.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTickerContains.Location = new System.Drawing.Point(417, 19);
            this.tbTickerContains.Name = "tbTickerContains";
            this.tbTickerContains.Size = new System.Drawing.Size(100, 20);
            this.tbTickerContains.TabIndex = 2;
            this.tbTickerContains.TextChanged += new System.EventHandler(this.tbTickerEither_TextChanged);
            this.tbTickerContains.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // tbTickerStarts
            // 
            this.tbTickerStarts.Location = new System.Drawing.Point(123, 19);
            this.tbTickerStarts.Name = "tbTickerStarts";
            this.tbTickerStarts.Size = new System.Drawing.Size(100, 20);
            this.tbTickerStarts.TabIndex = 0;
            this.tbTickerStarts.TextChanged += new System.EventHandler(this.tbTickerEither_TextChanged);
            this.tbTickerStarts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // bnCancel
            // 
            this.bnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnCancel.Location = new System.Drawing.Point(23, 16);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(75, 23);
            this.bnCancel.TabIndex = 6;
            this.bnCancel.Text = "Cancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnBack
            // 
            this.bnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnBack.Location = new System.Drawing.Point(349, 16);
            this.bnBack.Name = "bnBack";
            this.bnBack.Size = new System.Drawing.Size(75, 23);
            this.bnBack.TabIndex = 5;
            this.bnBack.Text = "Back";
            this.bnBack.UseVisualStyleBackColor = true;
            this.bnBack.Click += new System.EventHandler(this.bnBack_Click);
            // 
            // bnNext
            // 
            this.bnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnNext.Location = new System.Drawing.Point(430, 16);
            this.bnNext.Name = "bnNext";
            this.bnNext.Size = new System.Drawing.Size(75, 23);
            this.bnNext.TabIndex = 4;
            this.bnNext.Text = "Next";
            this.bnNext.UseVisualStyleBackColor = true;
            this.bnNext.Click += new System.EventHandler(this.bnNext_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblWarning);
            this.panel1.Controls.Add(this.bnNext);
            this.panel1.Controls.Add(this.bnBack);
            this.panel1.Controls.Add(this.bnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 426);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(543, 55);
            this.panel1.TabIndex = 8;
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(104, 8);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(239, 39);
            this.lblWarning.TabIndex = 7;
            this.lblWarning.Text = "<warning>";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelStep0
            // 
            this.panelStep0.Controls.Add(this.lblStep0Securities);
            this.panelStep0.Controls.Add(this.label5);
            this.panelStep0.Controls.Add(this.label7);
            this.panelStep0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep0.Location = new System.Drawing.Point(0, 0);
            this.panelStep0.Name = "panelStep0";
            this.panelStep0.Size = new System.Drawing.Size(543, 426);
            this.panelStep0.TabIndex = 9;
            // 
            // lblStep0Securities
            // 
            this.lblStep0Securities.Location = new System.Drawing.Point(45, 374);
            this.lblStep0Securities.Name = "lblStep0Securities";
            this.lblStep0Securities.Size = new System.Drawing.Size(455, 21);
            this.lblStep0Securities.TabIndex = 1;
            this.lblStep0Securities.Text = "number of securities";
            this.lblStep0Securities.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(511, 48);
            this.label5.TabIndex = 0;
            this.label5.Text = "This wizard will lead you through the process of selecting\r\nthe securities and dat" +
    "a you would like to save.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(42, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(458, 235);
            this.label7.TabIndex = 2;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // panelStep1b
            // 
            this.panelStep1b.Controls.Add(this.label2);
            this.panelStep1b.Controls.Add(this.label4);
            this.panelStep1b.Controls.Add(this.label6);
            this.panelStep1b.Controls.Add(this.lblNameCount);
            this.panelStep1b.Controls.Add(this.dgvStocksByName);
            this.panelStep1b.Controls.Add(this.label11);
            this.panelStep1b.Controls.Add(this.groupBox2);
            this.panelStep1b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep1b.Location = new System.Drawing.Point(0, 0);
            this.panelStep1b.Name = "panelStep1b";
            this.panelStep1b.Size = new System.Drawing.Size(543, 481);
            this.panelStep1b.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(10, 34);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5);
            this.label2.Size = new System.Drawing.Size(524, 142);
            this.label2.TabIndex = 8;
            this.label2.Text = resources.GetString("label2.Text");
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(221, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "Filter by Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(335, 397);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Securities selected by Name:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblNameCount
            // 
            this.lblNameCount.Location = new System.Drawing.Point(490, 397);
            this.lblNameCount.Name = "lblNameCount";
            this.lblNameCount.Size = new System.Drawing.Size(44, 13);
            this.lblNameCount.TabIndex = 5;
            this.lblNameCount.Text = "0";
            this.lblNameCount.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dgvStocksByName
            // 
            this.dgvStocksByName.AllowUserToAddRows = false;
            this.dgvStocksByName.AllowUserToDeleteRows = false;
            this.dgvStocksByName.AllowUserToResizeColumns = false;
            this.dgvStocksByName.AllowUserToResizeRows = false;
            this.dgvStocksByName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStocksByName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocksByName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dgvStocksByName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStocksByName.Location = new System.Drawing.Point(10, 244);
            this.dgvStocksByName.MultiSelect = false;
            this.dgvStocksByName.Name = "dgvStocksByName";
            this.dgvStocksByName.ReadOnly = true;
            this.dgvStocksByName.RowHeadersVisible = false;
            this.dgvStocksByName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocksByName.Size = new System.Drawing.Size(524, 150);
            this.dgvStocksByName.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Ticker";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Use";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 35;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Nature of Business";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 190;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Number";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(7, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(203, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Step 1b - Select securities to save";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cbNameContains);
            this.groupBox2.Controls.Add(this.cbNameStartsWith);
            this.groupBox2.Controls.Add(this.rbNameOr);
            this.groupBox2.Controls.Add(this.rbNameAnd);
            this.groupBox2.Controls.Add(this.tbNameContains);
            this.groupBox2.Controls.Add(this.tbNameStarts);
            this.groupBox2.Location = new System.Drawing.Point(10, 184);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(524, 52);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Name";
            // 
            // cbNameContains
            // 
            this.cbNameContains.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNameContains.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbNameContains.FormattingEnabled = true;
            this.cbNameContains.Items.AddRange(new object[] {
            "Contains:",
            "Does not contain:"});
            this.cbNameContains.Location = new System.Drawing.Point(307, 18);
            this.cbNameContains.Name = "cbNameContains";
            this.cbNameContains.Size = new System.Drawing.Size(108, 21);
            this.cbNameContains.TabIndex = 6;
            this.cbNameContains.DropDownClosed += new System.EventHandler(this.cbNameContains_DropDownClosed);
            this.cbNameContains.TextChanged += new System.EventHandler(this.cbNameContains_TextChanged);
            this.cbNameContains.SelectedIndexChanged += new System.EventHandler(this.cbNameContains_TextChanged);
            // 
            // cbNameStartsWith
            // 
            this.cbNameStartsWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNameStartsWith.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbNameStartsWith.FormattingEnabled = true;
            this.cbNameStartsWith.Items.AddRange(new object[] {
            "Starts with:",
            "Does not start with:"});
            this.cbNameStartsWith.Location = new System.Drawing.Point(6, 18);
            this.cbNameStartsWith.Name = "cbNameStartsWith";
            this.cbNameStartsWith.Size = new System.Drawing.Size(115, 21);
            this.cbNameStartsWith.TabIndex = 5;
            this.cbNameStartsWith.DropDownClosed += new System.EventHandler(this.cbNameStartsWith_DropDownClosed);
            this.cbNameStartsWith.TextChanged += new System.EventHandler(this.cbNameStartsWith_TextChanged);
            this.cbNameStartsWith.SelectedIndexChanged += new System.EventHandler(this.cbNameStartsWith_TextChanged);
            // 
            // rbNameOr
            // 
            this.rbNameOr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNameOr.AutoSize = true;
            this.rbNameOr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbNameOr.Location = new System.Drawing.Point(271, 20);
            this.rbNameOr.Name = "rbNameOr";
            this.rbNameOr.Size = new System.Drawing.Size(35, 17);
            this.rbNameOr.TabIndex = 5;
            this.rbNameOr.Text = "Or";
            this.rbNameOr.UseVisualStyleBackColor = true;
            this.rbNameOr.CheckedChanged += new System.EventHandler(this.rbNameAndOr_CheckedChanged);
            // 
            // rbNameAnd
            // 
            this.rbNameAnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNameAnd.AutoSize = true;
            this.rbNameAnd.Checked = true;
            this.rbNameAnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbNameAnd.Location = new System.Drawing.Point(227, 20);
            this.rbNameAnd.Name = "rbNameAnd";
            this.rbNameAnd.Size = new System.Drawing.Size(43, 17);
            this.rbNameAnd.TabIndex = 4;
            this.rbNameAnd.TabStop = true;
            this.rbNameAnd.Text = "And";
            this.rbNameAnd.UseVisualStyleBackColor = true;
            this.rbNameAnd.CheckedChanged += new System.EventHandler(this.rbNameAndOr_CheckedChanged);
            // 
            // tbNameContains
            // 
            this.tbNameContains.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNameContains.Location = new System.Drawing.Point(417, 19);
            this.tbNameContains.Name = "tbNameContains";
            this.tbNameContains.Size = new System.Drawing.Size(100, 20);
            this.tbNameContains.TabIndex = 2;
            this.tbNameContains.TextChanged += new System.EventHandler(this.tbNameEither_TextChanged);
            this.tbNameContains.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // tbNameStarts
            // 
            this.tbNameStarts.Location = new System.Drawing.Point(123, 19);
            this.tbNameStarts.Name = "tbNameStarts";
            this.tbNameStarts.Size = new System.Drawing.Size(100, 20);
            this.tbNameStarts.TabIndex = 0;
            this.tbNameStarts.TextChanged += new System.EventHandler(this.tbNameEither_TextChanged);
            this.tbNameStarts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // panelStep1c
            // 
            this.panelStep1c.Controls.Add(this.label10);
            this.panelStep1c.Controls.Add(this.label12);
            this.panelStep1c.Controls.Add(this.label13);
            this.panelStep1c.Controls.Add(this.lblBusinessCount);
            this.panelStep1c.Controls.Add(this.dgvStocksByBusiness);
            this.panelStep1c.Controls.Add(this.label15);
            this.panelStep1c.Controls.Add(this.groupBox3);
            this.panelStep1c.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep1c.Location = new System.Drawing.Point(0, 0);
            this.panelStep1c.Name = "panelStep1c";
            this.panelStep1c.Size = new System.Drawing.Size(543, 481);
            this.panelStep1c.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(10, 34);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(5);
            this.label10.Size = new System.Drawing.Size(524, 142);
            this.label10.TabIndex = 8;
            this.label10.Text = resources.GetString("label10.Text");
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(221, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 23);
            this.label12.TabIndex = 7;
            this.label12.Text = "Filter by Business";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(300, 397);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(184, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Securities selected by Business:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblBusinessCount
            // 
            this.lblBusinessCount.Location = new System.Drawing.Point(490, 397);
            this.lblBusinessCount.Name = "lblBusinessCount";
            this.lblBusinessCount.Size = new System.Drawing.Size(44, 13);
            this.lblBusinessCount.TabIndex = 5;
            this.lblBusinessCount.Text = "0";
            this.lblBusinessCount.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dgvStocksByBusiness
            // 
            this.dgvStocksByBusiness.AllowUserToAddRows = false;
            this.dgvStocksByBusiness.AllowUserToDeleteRows = false;
            this.dgvStocksByBusiness.AllowUserToResizeColumns = false;
            this.dgvStocksByBusiness.AllowUserToResizeRows = false;
            this.dgvStocksByBusiness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStocksByBusiness.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocksByBusiness.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.dgvStocksByBusiness.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStocksByBusiness.Location = new System.Drawing.Point(10, 244);
            this.dgvStocksByBusiness.MultiSelect = false;
            this.dgvStocksByBusiness.Name = "dgvStocksByBusiness";
            this.dgvStocksByBusiness.ReadOnly = true;
            this.dgvStocksByBusiness.RowHeadersVisible = false;
            this.dgvStocksByBusiness.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocksByBusiness.Size = new System.Drawing.Size(524, 150);
            this.dgvStocksByBusiness.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Ticker";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 75;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Use";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 35;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Name";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Nature of Business";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 190;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Number";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(7, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(203, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Step 1c - Select securities to save";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbBusinessContains);
            this.groupBox3.Controls.Add(this.cbBusinessStartsWith);
            this.groupBox3.Controls.Add(this.rbBusinessOr);
            this.groupBox3.Controls.Add(this.rbBusinessAnd);
            this.groupBox3.Controls.Add(this.tbBusinessContains);
            this.groupBox3.Controls.Add(this.tbBusinessStarts);
            this.groupBox3.Location = new System.Drawing.Point(10, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(524, 52);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Business";
            // 
            // cbBusinessContains
            // 
            this.cbBusinessContains.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBusinessContains.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBusinessContains.FormattingEnabled = true;
            this.cbBusinessContains.Items.AddRange(new object[] {
            "Contains:",
            "Does not contain:"});
            this.cbBusinessContains.Location = new System.Drawing.Point(307, 18);
            this.cbBusinessContains.Name = "cbBusinessContains";
            this.cbBusinessContains.Size = new System.Drawing.Size(108, 21);
            this.cbBusinessContains.TabIndex = 6;
            this.cbBusinessContains.DropDownClosed += new System.EventHandler(this.cbBusinessContains_DropDownClosed);
            this.cbBusinessContains.TextChanged += new System.EventHandler(this.cbBusinessContains_TextChanged);
            this.cbBusinessContains.SelectedIndexChanged += new System.EventHandler(this.cbBusinessContains_TextChanged);
            // 
            // cbBusinessStartsWith
            // 
            this.cbBusinessStartsWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBusinessStartsWith.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBusinessStartsWith.FormattingEnabled = true;
            this.cbBusinessStartsWith.Items.AddRange(new object[] {
            "Starts with:",
            "Does not start with:"});
            this.cbBusinessStartsWith.Location = new System.Drawing.Point(6, 18);
            this.cbBusinessStartsWith.Name = "cbBusinessStartsWith";
            this.cbBusinessStartsWith.Size = new System.Drawing.Size(115, 21);
            this.cbBusinessStartsWith.TabIndex = 5;
            this.cbBusinessStartsWith.DropDownClosed += new System.EventHandler(this.cbBusinessStartsWith_DropDownClosed);
            this.cbBusinessStartsWith.TextChanged += new System.EventHandler(this.cbBusinessStartsWith_TextChanged);
            this.cbBusinessStartsWith.SelectedIndexChanged += new System.EventHandler(this.cbBusinessStartsWith_TextChanged);
            // 
            // rbBusinessOr
            // 
            this.rbBusinessOr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBusinessOr.AutoSize = true;
            this.rbBusinessOr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbBusinessOr.Location = new System.Drawing.Point(271, 20);
            this.rbBusinessOr.Name = "rbBusinessOr";
            this.rbBusinessOr.Size = new System.Drawing.Size(35, 17);
            this.rbBusinessOr.TabIndex = 5;
            this.rbBusinessOr.Text = "Or";
            this.rbBusinessOr.UseVisualStyleBackColor = true;
            this.rbBusinessOr.CheckedChanged += new System.EventHandler(this.rbBusinessAndOr_CheckedChanged);
            // 
            // rbBusinessAnd
            // 
            this.rbBusinessAnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBusinessAnd.AutoSize = true;
            this.rbBusinessAnd.Checked = true;
            this.rbBusinessAnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbBusinessAnd.Location = new System.Drawing.Point(227, 20);
            this.rbBusinessAnd.Name = "rbBusinessAnd";
            this.rbBusinessAnd.Size = new System.Drawing.Size(43, 17);
            this.rbBusinessAnd.TabIndex = 4;
            this.rbBusinessAnd.TabStop = true;
            this.rbBusinessAnd.Text = "And";
            this.rbBusinessAnd.UseVisualStyleBackColor = true;
            this.rbBusinessAnd.CheckedChanged += new System.EventHandler(this.rbBusinessAndOr_CheckedChanged);
            // 
            // tbBusinessContains
            // 
            this.tbBusinessContains.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBusinessContains.Location = new System.Drawing.Point(417, 19);
            this.tbBusinessContains.Name = "tbBusinessContains";
            this.tbBusinessContains.Size = new System.Drawing.Size(100, 20);
            this.tbBusinessContains.TabIndex = 2;
            this.tbBusinessContains.TextChanged += new System.EventHandler(this.tbBusinessEither_TextChanged);
            this.tbBusinessContains.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // tbBusinessStarts
            // 
            this.tbBusinessStarts.Location = new System.Drawing.Point(123, 19);
            this.tbBusinessStarts.Name = "tbBusinessStarts";
            this.tbBusinessStarts.Size = new System.Drawing.Size(100, 20);
            this.tbBusinessStarts.TabIndex = 0;
            this.tbBusinessStarts.TextChanged += new System.EventHandler(this.tbBusinessEither_TextChanged);
            this.tbBusinessStarts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // panelStep1d
            // 
            this.panelStep1d.Controls.Add(this.gbNonCommon);
            this.panelStep1d.Controls.Add(this.gbForeignBased);
            this.panelStep1d.Controls.Add(this.label14);
            this.panelStep1d.Controls.Add(this.label16);
            this.panelStep1d.Controls.Add(this.label17);
            this.panelStep1d.Controls.Add(this.lblSelectedCount);
            this.panelStep1d.Controls.Add(this.dgvStocksByAll);
            this.panelStep1d.Controls.Add(this.label19);
            this.panelStep1d.Controls.Add(this.groupBox4);
            this.panelStep1d.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep1d.Location = new System.Drawing.Point(0, 0);
            this.panelStep1d.Name = "panelStep1d";
            this.panelStep1d.Size = new System.Drawing.Size(543, 426);
            this.panelStep1d.TabIndex = 12;
            // 
            // gbNonCommon
            // 
            this.gbNonCommon.Controls.Add(this.rb1dCommonEither);
            this.gbNonCommon.Controls.Add(this.rb1dCommonYes);
            this.gbNonCommon.Controls.Add(this.rb1dCommonNo);
            this.gbNonCommon.Location = new System.Drawing.Point(378, 188);
            this.gbNonCommon.Name = "gbNonCommon";
            this.gbNonCommon.Size = new System.Drawing.Size(155, 48);
            this.gbNonCommon.TabIndex = 10;
            this.gbNonCommon.TabStop = false;
            this.gbNonCommon.Text = "in Non-Common";
            // 
            // rb1dCommonEither
            // 
            this.rb1dCommonEither.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dCommonEither.AutoSize = true;
            this.rb1dCommonEither.Checked = true;
            this.rb1dCommonEither.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dCommonEither.Location = new System.Drawing.Point(101, 18);
            this.rb1dCommonEither.Name = "rb1dCommonEither";
            this.rb1dCommonEither.Size = new System.Drawing.Size(51, 17);
            this.rb1dCommonEither.TabIndex = 11;
            this.rb1dCommonEither.TabStop = true;
            this.rb1dCommonEither.Text = "Either";
            this.rb1dCommonEither.UseVisualStyleBackColor = true;
            this.rb1dCommonEither.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dCommonYes
            // 
            this.rb1dCommonYes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dCommonYes.AutoSize = true;
            this.rb1dCommonYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dCommonYes.Location = new System.Drawing.Point(9, 18);
            this.rb1dCommonYes.Name = "rb1dCommonYes";
            this.rb1dCommonYes.Size = new System.Drawing.Size(42, 17);
            this.rb1dCommonYes.TabIndex = 9;
            this.rb1dCommonYes.Text = "Yes";
            this.rb1dCommonYes.UseVisualStyleBackColor = true;
            this.rb1dCommonYes.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dCommonNo
            // 
            this.rb1dCommonNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dCommonNo.AutoSize = true;
            this.rb1dCommonNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dCommonNo.Location = new System.Drawing.Point(58, 18);
            this.rb1dCommonNo.Name = "rb1dCommonNo";
            this.rb1dCommonNo.Size = new System.Drawing.Size(38, 17);
            this.rb1dCommonNo.TabIndex = 10;
            this.rb1dCommonNo.Text = "No";
            this.rb1dCommonNo.UseVisualStyleBackColor = true;
            this.rb1dCommonNo.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // gbForeignBased
            // 
            this.gbForeignBased.Controls.Add(this.rb1dForeignEither);
            this.gbForeignBased.Controls.Add(this.rb1dForeignYes);
            this.gbForeignBased.Controls.Add(this.rb1dForeignNo);
            this.gbForeignBased.Location = new System.Drawing.Point(213, 188);
            this.gbForeignBased.Name = "gbForeignBased";
            this.gbForeignBased.Size = new System.Drawing.Size(155, 48);
            this.gbForeignBased.TabIndex = 9;
            this.gbForeignBased.TabStop = false;
            this.gbForeignBased.Text = "Foreign Based";
            // 
            // rb1dForeignEither
            // 
            this.rb1dForeignEither.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dForeignEither.AutoSize = true;
            this.rb1dForeignEither.Checked = true;
            this.rb1dForeignEither.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dForeignEither.Location = new System.Drawing.Point(100, 18);
            this.rb1dForeignEither.Name = "rb1dForeignEither";
            this.rb1dForeignEither.Size = new System.Drawing.Size(51, 17);
            this.rb1dForeignEither.TabIndex = 11;
            this.rb1dForeignEither.TabStop = true;
            this.rb1dForeignEither.Text = "Either";
            this.rb1dForeignEither.UseVisualStyleBackColor = true;
            this.rb1dForeignEither.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dForeignYes
            // 
            this.rb1dForeignYes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dForeignYes.AutoSize = true;
            this.rb1dForeignYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dForeignYes.Location = new System.Drawing.Point(8, 18);
            this.rb1dForeignYes.Name = "rb1dForeignYes";
            this.rb1dForeignYes.Size = new System.Drawing.Size(42, 17);
            this.rb1dForeignYes.TabIndex = 9;
            this.rb1dForeignYes.Text = "Yes";
            this.rb1dForeignYes.UseVisualStyleBackColor = true;
            this.rb1dForeignYes.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dForeignNo
            // 
            this.rb1dForeignNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dForeignNo.AutoSize = true;
            this.rb1dForeignNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dForeignNo.Location = new System.Drawing.Point(57, 18);
            this.rb1dForeignNo.Name = "rb1dForeignNo";
            this.rb1dForeignNo.Size = new System.Drawing.Size(38, 17);
            this.rb1dForeignNo.TabIndex = 10;
            this.rb1dForeignNo.Text = "No";
            this.rb1dForeignNo.UseVisualStyleBackColor = true;
            this.rb1dForeignNo.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(10, 39);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(5);
            this.label14.Size = new System.Drawing.Size(196, 197);
            this.label14.TabIndex = 8;
            this.label14.Text = resources.GetString("label14.Text");
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(221, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 23);
            this.label16.TabIndex = 7;
            this.label16.Text = "All Filters";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(300, 397);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(184, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Securities selected:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.Location = new System.Drawing.Point(490, 397);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Size = new System.Drawing.Size(44, 13);
            this.lblSelectedCount.TabIndex = 5;
            this.lblSelectedCount.Text = "0";
            this.lblSelectedCount.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dgvStocksByAll
            // 
            this.dgvStocksByAll.AllowUserToAddRows = false;
            this.dgvStocksByAll.AllowUserToDeleteRows = false;
            this.dgvStocksByAll.AllowUserToResizeColumns = false;
            this.dgvStocksByAll.AllowUserToResizeRows = false;
            this.dgvStocksByAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStocksByAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocksByAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.dgvStocksByAll.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStocksByAll.Location = new System.Drawing.Point(10, 244);
            this.dgvStocksByAll.MultiSelect = false;
            this.dgvStocksByAll.Name = "dgvStocksByAll";
            this.dgvStocksByAll.ReadOnly = true;
            this.dgvStocksByAll.RowHeadersVisible = false;
            this.dgvStocksByAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocksByAll.Size = new System.Drawing.Size(524, 150);
            this.dgvStocksByAll.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Ticker";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 75;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Use";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 35;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "Name";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Nature of Business";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 190;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Number";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(7, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(203, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Step 1d - Select securities to save";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.panel1dIn4);
            this.groupBox4.Controls.Add(this.cb1dList4);
            this.groupBox4.Controls.Add(this.panel1dIn3);
            this.groupBox4.Controls.Add(this.panel1dAndOr34);
            this.groupBox4.Controls.Add(this.cb1dList3);
            this.groupBox4.Controls.Add(this.panel1dIn2);
            this.groupBox4.Controls.Add(this.cb1dList2);
            this.groupBox4.Controls.Add(this.panel1dAndOr23);
            this.groupBox4.Controls.Add(this.panel1dIn1);
            this.groupBox4.Controls.Add(this.cb1dList1);
            this.groupBox4.Controls.Add(this.panel1dAndOr12);
            this.groupBox4.Location = new System.Drawing.Point(213, 34);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 142);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Combine Lists";
            // 
            // panel1dIn4
            // 
            this.panel1dIn4.Controls.Add(this.rb1dIn4);
            this.panel1dIn4.Controls.Add(this.rb1dNotIn4);
            this.panel1dIn4.Location = new System.Drawing.Point(99, 102);
            this.panel1dIn4.Name = "panel1dIn4";
            this.panel1dIn4.Size = new System.Drawing.Size(93, 28);
            this.panel1dIn4.TabIndex = 20;
            // 
            // rb1dIn4
            // 
            this.rb1dIn4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dIn4.AutoSize = true;
            this.rb1dIn4.Checked = true;
            this.rb1dIn4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dIn4.Location = new System.Drawing.Point(3, 6);
            this.rb1dIn4.Name = "rb1dIn4";
            this.rb1dIn4.Size = new System.Drawing.Size(33, 17);
            this.rb1dIn4.TabIndex = 7;
            this.rb1dIn4.TabStop = true;
            this.rb1dIn4.Text = "In";
            this.rb1dIn4.UseVisualStyleBackColor = true;
            this.rb1dIn4.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dNotIn4
            // 
            this.rb1dNotIn4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dNotIn4.AutoSize = true;
            this.rb1dNotIn4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dNotIn4.Location = new System.Drawing.Point(37, 6);
            this.rb1dNotIn4.Name = "rb1dNotIn4";
            this.rb1dNotIn4.Size = new System.Drawing.Size(52, 17);
            this.rb1dNotIn4.TabIndex = 8;
            this.rb1dNotIn4.Text = "Not in";
            this.rb1dNotIn4.UseVisualStyleBackColor = true;
            this.rb1dNotIn4.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // cb1dList4
            // 
            this.cb1dList4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1dList4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb1dList4.FormattingEnabled = true;
            this.cb1dList4.Items.AddRange(new object[] {
            "",
            "Ticker",
            "Name",
            "Business"});
            this.cb1dList4.Location = new System.Drawing.Point(195, 107);
            this.cb1dList4.Name = "cb1dList4";
            this.cb1dList4.Size = new System.Drawing.Size(115, 21);
            this.cb1dList4.TabIndex = 19;
            this.cb1dList4.TextChanged += new System.EventHandler(this.cb1dList4_TextChanged);
            this.cb1dList4.SelectedIndexChanged += new System.EventHandler(this.cb1dList4_TextChanged);
            // 
            // panel1dIn3
            // 
            this.panel1dIn3.Controls.Add(this.rb1dIn3);
            this.panel1dIn3.Controls.Add(this.rb1dNotIn3);
            this.panel1dIn3.Location = new System.Drawing.Point(99, 73);
            this.panel1dIn3.Name = "panel1dIn3";
            this.panel1dIn3.Size = new System.Drawing.Size(93, 28);
            this.panel1dIn3.TabIndex = 17;
            // 
            // rb1dIn3
            // 
            this.rb1dIn3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dIn3.AutoSize = true;
            this.rb1dIn3.Checked = true;
            this.rb1dIn3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dIn3.Location = new System.Drawing.Point(3, 6);
            this.rb1dIn3.Name = "rb1dIn3";
            this.rb1dIn3.Size = new System.Drawing.Size(33, 17);
            this.rb1dIn3.TabIndex = 7;
            this.rb1dIn3.TabStop = true;
            this.rb1dIn3.Text = "In";
            this.rb1dIn3.UseVisualStyleBackColor = true;
            this.rb1dIn3.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dNotIn3
            // 
            this.rb1dNotIn3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dNotIn3.AutoSize = true;
            this.rb1dNotIn3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dNotIn3.Location = new System.Drawing.Point(37, 6);
            this.rb1dNotIn3.Name = "rb1dNotIn3";
            this.rb1dNotIn3.Size = new System.Drawing.Size(52, 17);
            this.rb1dNotIn3.TabIndex = 8;
            this.rb1dNotIn3.Text = "Not in";
            this.rb1dNotIn3.UseVisualStyleBackColor = true;
            this.rb1dNotIn3.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // panel1dAndOr34
            // 
            this.panel1dAndOr34.Controls.Add(this.rb1dAnd34);
            this.panel1dAndOr34.Controls.Add(this.rb1dOr34);
            this.panel1dAndOr34.Location = new System.Drawing.Point(5, 102);
            this.panel1dAndOr34.Name = "panel1dAndOr34";
            this.panel1dAndOr34.Size = new System.Drawing.Size(90, 28);
            this.panel1dAndOr34.TabIndex = 18;
            // 
            // rb1dAnd34
            // 
            this.rb1dAnd34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dAnd34.AutoSize = true;
            this.rb1dAnd34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dAnd34.Location = new System.Drawing.Point(3, 6);
            this.rb1dAnd34.Name = "rb1dAnd34";
            this.rb1dAnd34.Size = new System.Drawing.Size(43, 17);
            this.rb1dAnd34.TabIndex = 7;
            this.rb1dAnd34.Text = "And";
            this.rb1dAnd34.UseVisualStyleBackColor = true;
            this.rb1dAnd34.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dOr34
            // 
            this.rb1dOr34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dOr34.AutoSize = true;
            this.rb1dOr34.Checked = true;
            this.rb1dOr34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dOr34.Location = new System.Drawing.Point(50, 6);
            this.rb1dOr34.Name = "rb1dOr34";
            this.rb1dOr34.Size = new System.Drawing.Size(35, 17);
            this.rb1dOr34.TabIndex = 8;
            this.rb1dOr34.TabStop = true;
            this.rb1dOr34.Text = "Or";
            this.rb1dOr34.UseVisualStyleBackColor = true;
            this.rb1dOr34.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // cb1dList3
            // 
            this.cb1dList3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1dList3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb1dList3.FormattingEnabled = true;
            this.cb1dList3.Items.AddRange(new object[] {
            "",
            "Ticker",
            "Name",
            "Business"});
            this.cb1dList3.Location = new System.Drawing.Point(195, 78);
            this.cb1dList3.Name = "cb1dList3";
            this.cb1dList3.Size = new System.Drawing.Size(115, 21);
            this.cb1dList3.TabIndex = 15;
            this.cb1dList3.TextChanged += new System.EventHandler(this.cb1dList3_TextChanged);
            this.cb1dList3.SelectedIndexChanged += new System.EventHandler(this.cb1dList3_TextChanged);
            // 
            // panel1dIn2
            // 
            this.panel1dIn2.Controls.Add(this.rb1dIn2);
            this.panel1dIn2.Controls.Add(this.rb1dNotIn2);
            this.panel1dIn2.Location = new System.Drawing.Point(99, 44);
            this.panel1dIn2.Name = "panel1dIn2";
            this.panel1dIn2.Size = new System.Drawing.Size(93, 28);
            this.panel1dIn2.TabIndex = 14;
            // 
            // rb1dIn2
            // 
            this.rb1dIn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dIn2.AutoSize = true;
            this.rb1dIn2.Checked = true;
            this.rb1dIn2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dIn2.Location = new System.Drawing.Point(3, 6);
            this.rb1dIn2.Name = "rb1dIn2";
            this.rb1dIn2.Size = new System.Drawing.Size(33, 17);
            this.rb1dIn2.TabIndex = 7;
            this.rb1dIn2.TabStop = true;
            this.rb1dIn2.Text = "In";
            this.rb1dIn2.UseVisualStyleBackColor = true;
            this.rb1dIn2.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dNotIn2
            // 
            this.rb1dNotIn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dNotIn2.AutoSize = true;
            this.rb1dNotIn2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dNotIn2.Location = new System.Drawing.Point(37, 6);
            this.rb1dNotIn2.Name = "rb1dNotIn2";
            this.rb1dNotIn2.Size = new System.Drawing.Size(52, 17);
            this.rb1dNotIn2.TabIndex = 8;
            this.rb1dNotIn2.Text = "Not in";
            this.rb1dNotIn2.UseVisualStyleBackColor = true;
            this.rb1dNotIn2.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // cb1dList2
            // 
            this.cb1dList2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1dList2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb1dList2.FormattingEnabled = true;
            this.cb1dList2.Items.AddRange(new object[] {
            "",
            "Ticker",
            "Name",
            "Business"});
            this.cb1dList2.Location = new System.Drawing.Point(195, 49);
            this.cb1dList2.Name = "cb1dList2";
            this.cb1dList2.Size = new System.Drawing.Size(115, 21);
            this.cb1dList2.TabIndex = 12;
            this.cb1dList2.TextChanged += new System.EventHandler(this.cb1dList2_TextChanged);
            this.cb1dList2.SelectedIndexChanged += new System.EventHandler(this.cb1dList2_TextChanged);
            // 
            // panel1dAndOr23
            // 
            this.panel1dAndOr23.Controls.Add(this.rb1dAnd23);
            this.panel1dAndOr23.Controls.Add(this.rb1dOr23);
            this.panel1dAndOr23.Location = new System.Drawing.Point(5, 73);
            this.panel1dAndOr23.Name = "panel1dAndOr23";
            this.panel1dAndOr23.Size = new System.Drawing.Size(90, 28);
            this.panel1dAndOr23.TabIndex = 13;
            // 
            // rb1dAnd23
            // 
            this.rb1dAnd23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dAnd23.AutoSize = true;
            this.rb1dAnd23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dAnd23.Location = new System.Drawing.Point(3, 6);
            this.rb1dAnd23.Name = "rb1dAnd23";
            this.rb1dAnd23.Size = new System.Drawing.Size(43, 17);
            this.rb1dAnd23.TabIndex = 7;
            this.rb1dAnd23.Text = "And";
            this.rb1dAnd23.UseVisualStyleBackColor = true;
            this.rb1dAnd23.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dOr23
            // 
            this.rb1dOr23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dOr23.AutoSize = true;
            this.rb1dOr23.Checked = true;
            this.rb1dOr23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dOr23.Location = new System.Drawing.Point(50, 6);
            this.rb1dOr23.Name = "rb1dOr23";
            this.rb1dOr23.Size = new System.Drawing.Size(35, 17);
            this.rb1dOr23.TabIndex = 8;
            this.rb1dOr23.TabStop = true;
            this.rb1dOr23.Text = "Or";
            this.rb1dOr23.UseVisualStyleBackColor = true;
            this.rb1dOr23.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // panel1dIn1
            // 
            this.panel1dIn1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1dIn1.Controls.Add(this.rb1dIn1);
            this.panel1dIn1.Controls.Add(this.rb1dNotIn1);
            this.panel1dIn1.Location = new System.Drawing.Point(99, 15);
            this.panel1dIn1.Name = "panel1dIn1";
            this.panel1dIn1.Size = new System.Drawing.Size(93, 28);
            this.panel1dIn1.TabIndex = 11;
            // 
            // rb1dIn1
            // 
            this.rb1dIn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dIn1.AutoSize = true;
            this.rb1dIn1.Checked = true;
            this.rb1dIn1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dIn1.Location = new System.Drawing.Point(3, 6);
            this.rb1dIn1.Name = "rb1dIn1";
            this.rb1dIn1.Size = new System.Drawing.Size(33, 17);
            this.rb1dIn1.TabIndex = 7;
            this.rb1dIn1.TabStop = true;
            this.rb1dIn1.Text = "In";
            this.rb1dIn1.UseVisualStyleBackColor = true;
            this.rb1dIn1.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dNotIn1
            // 
            this.rb1dNotIn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dNotIn1.AutoSize = true;
            this.rb1dNotIn1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dNotIn1.Location = new System.Drawing.Point(37, 6);
            this.rb1dNotIn1.Name = "rb1dNotIn1";
            this.rb1dNotIn1.Size = new System.Drawing.Size(52, 17);
            this.rb1dNotIn1.TabIndex = 8;
            this.rb1dNotIn1.Text = "Not in";
            this.rb1dNotIn1.UseVisualStyleBackColor = true;
            this.rb1dNotIn1.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // cb1dList1
            // 
            this.cb1dList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1dList1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb1dList1.FormattingEnabled = true;
            this.cb1dList1.Items.AddRange(new object[] {
            "",
            "Ticker",
            "Name",
            "Business"});
            this.cb1dList1.Location = new System.Drawing.Point(195, 20);
            this.cb1dList1.Name = "cb1dList1";
            this.cb1dList1.Size = new System.Drawing.Size(115, 21);
            this.cb1dList1.TabIndex = 5;
            this.cb1dList1.TextChanged += new System.EventHandler(this.cb1dList1_TextChanged);
            this.cb1dList1.SelectedIndexChanged += new System.EventHandler(this.cb1dList1_TextChanged);
            // 
            // panel1dAndOr12
            // 
            this.panel1dAndOr12.Controls.Add(this.rb1dAnd12);
            this.panel1dAndOr12.Controls.Add(this.rb1dOr12);
            this.panel1dAndOr12.Location = new System.Drawing.Point(5, 44);
            this.panel1dAndOr12.Name = "panel1dAndOr12";
            this.panel1dAndOr12.Size = new System.Drawing.Size(90, 28);
            this.panel1dAndOr12.TabIndex = 10;
            // 
            // rb1dAnd12
            // 
            this.rb1dAnd12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dAnd12.AutoSize = true;
            this.rb1dAnd12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dAnd12.Location = new System.Drawing.Point(3, 6);
            this.rb1dAnd12.Name = "rb1dAnd12";
            this.rb1dAnd12.Size = new System.Drawing.Size(43, 17);
            this.rb1dAnd12.TabIndex = 7;
            this.rb1dAnd12.Text = "And";
            this.rb1dAnd12.UseVisualStyleBackColor = true;
            this.rb1dAnd12.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // rb1dOr12
            // 
            this.rb1dOr12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1dOr12.AutoSize = true;
            this.rb1dOr12.Checked = true;
            this.rb1dOr12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb1dOr12.Location = new System.Drawing.Point(50, 6);
            this.rb1dOr12.Name = "rb1dOr12";
            this.rb1dOr12.Size = new System.Drawing.Size(35, 17);
            this.rb1dOr12.TabIndex = 8;
            this.rb1dOr12.TabStop = true;
            this.rb1dOr12.Text = "Or";
            this.rb1dOr12.UseVisualStyleBackColor = true;
            this.rb1dOr12.CheckedChanged += new System.EventHandler(this.rb1d_CheckedChanged);
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.groupBox9);
            this.panelStep2.Controls.Add(this.groupBox7);
            this.panelStep2.Controls.Add(this.label25);
            this.panelStep2.Controls.Add(this.groupBox5);
            this.panelStep2.Controls.Add(this.label21);
            this.panelStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep2.Location = new System.Drawing.Point(0, 0);
            this.panelStep2.Name = "panelStep2";
            this.panelStep2.Size = new System.Drawing.Size(543, 426);
            this.panelStep2.TabIndex = 13;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.rb2PriceAdjustmentsYes);
            this.groupBox9.Controls.Add(this.rb2PriceAdjustmentsNo);
            this.groupBox9.Location = new System.Drawing.Point(10, 366);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(524, 48);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Price Adjustments";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(195, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(300, 32);
            this.label20.TabIndex = 3;
            this.label20.Text = "Price adjustment data, when selected, includes: the dividend amount, the dividend" +
    " type flags and the ex-dividend date.";
            // 
            // rb2PriceAdjustmentsYes
            // 
            this.rb2PriceAdjustmentsYes.AutoSize = true;
            this.rb2PriceAdjustmentsYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2PriceAdjustmentsYes.Location = new System.Drawing.Point(22, 20);
            this.rb2PriceAdjustmentsYes.Name = "rb2PriceAdjustmentsYes";
            this.rb2PriceAdjustmentsYes.Size = new System.Drawing.Size(42, 17);
            this.rb2PriceAdjustmentsYes.TabIndex = 1;
            this.rb2PriceAdjustmentsYes.Text = "Yes";
            this.rb2PriceAdjustmentsYes.UseVisualStyleBackColor = true;
            this.rb2PriceAdjustmentsYes.CheckedChanged += new System.EventHandler(this.rb2PriceAdjustmentsYes_CheckedChanged);
            // 
            // rb2PriceAdjustmentsNo
            // 
            this.rb2PriceAdjustmentsNo.AutoSize = true;
            this.rb2PriceAdjustmentsNo.Checked = true;
            this.rb2PriceAdjustmentsNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2PriceAdjustmentsNo.Location = new System.Drawing.Point(64, 20);
            this.rb2PriceAdjustmentsNo.Name = "rb2PriceAdjustmentsNo";
            this.rb2PriceAdjustmentsNo.Size = new System.Drawing.Size(38, 17);
            this.rb2PriceAdjustmentsNo.TabIndex = 2;
            this.rb2PriceAdjustmentsNo.TabStop = true;
            this.rb2PriceAdjustmentsNo.Text = "No";
            this.rb2PriceAdjustmentsNo.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.cb2MonthlySoS);
            this.groupBox7.Controls.Add(this.cb2MonthlyVolume);
            this.groupBox7.Controls.Add(this.cb2MonthlyTransactions);
            this.groupBox7.Controls.Add(this.cb2MonthlyBeta);
            this.groupBox7.Controls.Add(this.cb2MonthlyEPS);
            this.groupBox7.Controls.Add(this.cb2MonthlyReturn);
            this.groupBox7.Controls.Add(this.cb2MonthlyClosingPrice);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Location = new System.Drawing.Point(10, 276);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(524, 84);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Monthly Data";
            // 
            // cb2MonthlySoS
            // 
            this.cb2MonthlySoS.AutoSize = true;
            this.cb2MonthlySoS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlySoS.Location = new System.Drawing.Point(382, 24);
            this.cb2MonthlySoS.Name = "cb2MonthlySoS";
            this.cb2MonthlySoS.Size = new System.Drawing.Size(117, 17);
            this.cb2MonthlySoS.TabIndex = 11;
            this.cb2MonthlySoS.Tag = "6";
            this.cb2MonthlySoS.Text = "Shares Outstanding";
            this.cb2MonthlySoS.UseVisualStyleBackColor = true;
            this.cb2MonthlySoS.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // cb2MonthlyVolume
            // 
            this.cb2MonthlyVolume.AutoSize = true;
            this.cb2MonthlyVolume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlyVolume.Location = new System.Drawing.Point(269, 46);
            this.cb2MonthlyVolume.Name = "cb2MonthlyVolume";
            this.cb2MonthlyVolume.Size = new System.Drawing.Size(59, 17);
            this.cb2MonthlyVolume.TabIndex = 10;
            this.cb2MonthlyVolume.Tag = "5";
            this.cb2MonthlyVolume.Text = "Volume";
            this.cb2MonthlyVolume.UseVisualStyleBackColor = true;
            this.cb2MonthlyVolume.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // cb2MonthlyTransactions
            // 
            this.cb2MonthlyTransactions.AutoSize = true;
            this.cb2MonthlyTransactions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlyTransactions.Location = new System.Drawing.Point(269, 24);
            this.cb2MonthlyTransactions.Name = "cb2MonthlyTransactions";
            this.cb2MonthlyTransactions.Size = new System.Drawing.Size(85, 17);
            this.cb2MonthlyTransactions.TabIndex = 9;
            this.cb2MonthlyTransactions.Tag = "4";
            this.cb2MonthlyTransactions.Text = "Transactions";
            this.cb2MonthlyTransactions.UseVisualStyleBackColor = true;
            this.cb2MonthlyTransactions.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // cb2MonthlyBeta
            // 
            this.cb2MonthlyBeta.AutoSize = true;
            this.cb2MonthlyBeta.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlyBeta.Location = new System.Drawing.Point(132, 46);
            this.cb2MonthlyBeta.Name = "cb2MonthlyBeta";
            this.cb2MonthlyBeta.Size = new System.Drawing.Size(46, 17);
            this.cb2MonthlyBeta.TabIndex = 5;
            this.cb2MonthlyBeta.Tag = "3";
            this.cb2MonthlyBeta.Text = "Beta";
            this.cb2MonthlyBeta.UseVisualStyleBackColor = true;
            this.cb2MonthlyBeta.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // cb2MonthlyEPS
            // 
            this.cb2MonthlyEPS.AutoSize = true;
            this.cb2MonthlyEPS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlyEPS.Location = new System.Drawing.Point(132, 24);
            this.cb2MonthlyEPS.Name = "cb2MonthlyEPS";
            this.cb2MonthlyEPS.Size = new System.Drawing.Size(114, 17);
            this.cb2MonthlyEPS.TabIndex = 4;
            this.cb2MonthlyEPS.Tag = "2";
            this.cb2MonthlyEPS.Text = "Earnings per Share";
            this.cb2MonthlyEPS.UseVisualStyleBackColor = true;
            this.cb2MonthlyEPS.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // cb2MonthlyReturn
            // 
            this.cb2MonthlyReturn.AutoSize = true;
            this.cb2MonthlyReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlyReturn.Location = new System.Drawing.Point(22, 46);
            this.cb2MonthlyReturn.Name = "cb2MonthlyReturn";
            this.cb2MonthlyReturn.Size = new System.Drawing.Size(56, 17);
            this.cb2MonthlyReturn.TabIndex = 2;
            this.cb2MonthlyReturn.Tag = "1";
            this.cb2MonthlyReturn.Text = "Return";
            this.cb2MonthlyReturn.UseVisualStyleBackColor = true;
            this.cb2MonthlyReturn.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // cb2MonthlyClosingPrice
            // 
            this.cb2MonthlyClosingPrice.AutoSize = true;
            this.cb2MonthlyClosingPrice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2MonthlyClosingPrice.Location = new System.Drawing.Point(22, 24);
            this.cb2MonthlyClosingPrice.Name = "cb2MonthlyClosingPrice";
            this.cb2MonthlyClosingPrice.Size = new System.Drawing.Size(85, 17);
            this.cb2MonthlyClosingPrice.TabIndex = 1;
            this.cb2MonthlyClosingPrice.Tag = "0";
            this.cb2MonthlyClosingPrice.Text = "Closing Price";
            this.cb2MonthlyClosingPrice.UseVisualStyleBackColor = true;
            this.cb2MonthlyClosingPrice.CheckedChanged += new System.EventHandler(this.cb2Monthly_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rb2MonthlyAll);
            this.groupBox8.Controls.Add(this.rb2MonthlyNone);
            this.groupBox8.Location = new System.Drawing.Point(381, 40);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(108, 30);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            // 
            // rb2MonthlyAll
            // 
            this.rb2MonthlyAll.AutoSize = true;
            this.rb2MonthlyAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2MonthlyAll.Location = new System.Drawing.Point(10, 9);
            this.rb2MonthlyAll.Name = "rb2MonthlyAll";
            this.rb2MonthlyAll.Size = new System.Drawing.Size(35, 17);
            this.rb2MonthlyAll.TabIndex = 1;
            this.rb2MonthlyAll.Text = "All";
            this.rb2MonthlyAll.UseVisualStyleBackColor = true;
            this.rb2MonthlyAll.CheckedChanged += new System.EventHandler(this.rb2Monthly_CheckedChanged);
            // 
            // rb2MonthlyNone
            // 
            this.rb2MonthlyNone.AutoSize = true;
            this.rb2MonthlyNone.Checked = true;
            this.rb2MonthlyNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2MonthlyNone.Location = new System.Drawing.Point(52, 9);
            this.rb2MonthlyNone.Name = "rb2MonthlyNone";
            this.rb2MonthlyNone.Size = new System.Drawing.Size(50, 17);
            this.rb2MonthlyNone.TabIndex = 2;
            this.rb2MonthlyNone.TabStop = true;
            this.rb2MonthlyNone.Text = "None";
            this.rb2MonthlyNone.UseVisualStyleBackColor = true;
            this.rb2MonthlyNone.CheckedChanged += new System.EventHandler(this.rb2Monthly_CheckedChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(7, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(167, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "Step 2 - Select data to save";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.cb2DailyReturn);
            this.groupBox5.Controls.Add(this.cb2DailyQuoteChanges);
            this.groupBox5.Controls.Add(this.cb2DailyQuotes);
            this.groupBox5.Controls.Add(this.cb2DailyVolume);
            this.groupBox5.Controls.Add(this.cb2DailyTransactions);
            this.groupBox5.Controls.Add(this.cb2DailyLow);
            this.groupBox5.Controls.Add(this.cb2DailyHigh);
            this.groupBox5.Controls.Add(this.cb2DailyClosingAsk);
            this.groupBox5.Controls.Add(this.cb2DailyClosingBid);
            this.groupBox5.Controls.Add(this.cb2DailyClosingPrice);
            this.groupBox5.Controls.Add(this.cb2DailyOpeningAsk);
            this.groupBox5.Controls.Add(this.cb2DailyOpeningBid);
            this.groupBox5.Controls.Add(this.cb2DailyOpenPrice);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(10, 164);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(524, 106);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Daily Data";
            // 
            // cb2DailyReturn
            // 
            this.cb2DailyReturn.AutoSize = true;
            this.cb2DailyReturn.Checked = true;
            this.cb2DailyReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyReturn.Location = new System.Drawing.Point(225, 69);
            this.cb2DailyReturn.Name = "cb2DailyReturn";
            this.cb2DailyReturn.Size = new System.Drawing.Size(56, 17);
            this.cb2DailyReturn.TabIndex = 13;
            this.cb2DailyReturn.Tag = "8";
            this.cb2DailyReturn.Text = "Return";
            this.cb2DailyReturn.UseVisualStyleBackColor = true;
            this.cb2DailyReturn.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyQuoteChanges
            // 
            this.cb2DailyQuoteChanges.AutoSize = true;
            this.cb2DailyQuoteChanges.Checked = true;
            this.cb2DailyQuoteChanges.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyQuoteChanges.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyQuoteChanges.Location = new System.Drawing.Point(413, 47);
            this.cb2DailyQuoteChanges.Name = "cb2DailyQuoteChanges";
            this.cb2DailyQuoteChanges.Size = new System.Drawing.Size(98, 17);
            this.cb2DailyQuoteChanges.TabIndex = 12;
            this.cb2DailyQuoteChanges.Tag = "12";
            this.cb2DailyQuoteChanges.Text = "Quote Changes";
            this.cb2DailyQuoteChanges.UseVisualStyleBackColor = true;
            this.cb2DailyQuoteChanges.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyQuotes
            // 
            this.cb2DailyQuotes.AutoSize = true;
            this.cb2DailyQuotes.Checked = true;
            this.cb2DailyQuotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyQuotes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyQuotes.Location = new System.Drawing.Point(413, 24);
            this.cb2DailyQuotes.Name = "cb2DailyQuotes";
            this.cb2DailyQuotes.Size = new System.Drawing.Size(58, 17);
            this.cb2DailyQuotes.TabIndex = 11;
            this.cb2DailyQuotes.Tag = "11";
            this.cb2DailyQuotes.Text = "Quotes";
            this.cb2DailyQuotes.UseVisualStyleBackColor = true;
            this.cb2DailyQuotes.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyVolume
            // 
            this.cb2DailyVolume.AutoSize = true;
            this.cb2DailyVolume.Checked = true;
            this.cb2DailyVolume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyVolume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyVolume.Location = new System.Drawing.Point(312, 46);
            this.cb2DailyVolume.Name = "cb2DailyVolume";
            this.cb2DailyVolume.Size = new System.Drawing.Size(59, 17);
            this.cb2DailyVolume.TabIndex = 10;
            this.cb2DailyVolume.Tag = "10";
            this.cb2DailyVolume.Text = "Volume";
            this.cb2DailyVolume.UseVisualStyleBackColor = true;
            this.cb2DailyVolume.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyTransactions
            // 
            this.cb2DailyTransactions.AutoSize = true;
            this.cb2DailyTransactions.Checked = true;
            this.cb2DailyTransactions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyTransactions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyTransactions.Location = new System.Drawing.Point(312, 24);
            this.cb2DailyTransactions.Name = "cb2DailyTransactions";
            this.cb2DailyTransactions.Size = new System.Drawing.Size(85, 17);
            this.cb2DailyTransactions.TabIndex = 9;
            this.cb2DailyTransactions.Tag = "9";
            this.cb2DailyTransactions.Text = "Transactions";
            this.cb2DailyTransactions.UseVisualStyleBackColor = true;
            this.cb2DailyTransactions.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyLow
            // 
            this.cb2DailyLow.AutoSize = true;
            this.cb2DailyLow.Checked = true;
            this.cb2DailyLow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyLow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyLow.Location = new System.Drawing.Point(225, 46);
            this.cb2DailyLow.Name = "cb2DailyLow";
            this.cb2DailyLow.Size = new System.Drawing.Size(44, 17);
            this.cb2DailyLow.TabIndex = 8;
            this.cb2DailyLow.Tag = "7";
            this.cb2DailyLow.Text = "Low";
            this.cb2DailyLow.UseVisualStyleBackColor = true;
            this.cb2DailyLow.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyHigh
            // 
            this.cb2DailyHigh.AutoSize = true;
            this.cb2DailyHigh.Checked = true;
            this.cb2DailyHigh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyHigh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyHigh.Location = new System.Drawing.Point(225, 24);
            this.cb2DailyHigh.Name = "cb2DailyHigh";
            this.cb2DailyHigh.Size = new System.Drawing.Size(46, 17);
            this.cb2DailyHigh.TabIndex = 7;
            this.cb2DailyHigh.Tag = "6";
            this.cb2DailyHigh.Text = "High";
            this.cb2DailyHigh.UseVisualStyleBackColor = true;
            this.cb2DailyHigh.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyClosingAsk
            // 
            this.cb2DailyClosingAsk.AutoSize = true;
            this.cb2DailyClosingAsk.Checked = true;
            this.cb2DailyClosingAsk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyClosingAsk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyClosingAsk.Location = new System.Drawing.Point(118, 69);
            this.cb2DailyClosingAsk.Name = "cb2DailyClosingAsk";
            this.cb2DailyClosingAsk.Size = new System.Drawing.Size(79, 17);
            this.cb2DailyClosingAsk.TabIndex = 6;
            this.cb2DailyClosingAsk.Tag = "5";
            this.cb2DailyClosingAsk.Text = "Closing Ask";
            this.cb2DailyClosingAsk.UseVisualStyleBackColor = true;
            this.cb2DailyClosingAsk.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyClosingBid
            // 
            this.cb2DailyClosingBid.AutoSize = true;
            this.cb2DailyClosingBid.Checked = true;
            this.cb2DailyClosingBid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyClosingBid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyClosingBid.Location = new System.Drawing.Point(118, 46);
            this.cb2DailyClosingBid.Name = "cb2DailyClosingBid";
            this.cb2DailyClosingBid.Size = new System.Drawing.Size(76, 17);
            this.cb2DailyClosingBid.TabIndex = 5;
            this.cb2DailyClosingBid.Tag = "4";
            this.cb2DailyClosingBid.Text = "Closing Bid";
            this.cb2DailyClosingBid.UseVisualStyleBackColor = true;
            this.cb2DailyClosingBid.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyClosingPrice
            // 
            this.cb2DailyClosingPrice.AutoSize = true;
            this.cb2DailyClosingPrice.Checked = true;
            this.cb2DailyClosingPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyClosingPrice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyClosingPrice.Location = new System.Drawing.Point(118, 24);
            this.cb2DailyClosingPrice.Name = "cb2DailyClosingPrice";
            this.cb2DailyClosingPrice.Size = new System.Drawing.Size(85, 17);
            this.cb2DailyClosingPrice.TabIndex = 4;
            this.cb2DailyClosingPrice.Tag = "3";
            this.cb2DailyClosingPrice.Text = "Closing Price";
            this.cb2DailyClosingPrice.UseVisualStyleBackColor = true;
            this.cb2DailyClosingPrice.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyOpeningAsk
            // 
            this.cb2DailyOpeningAsk.AutoSize = true;
            this.cb2DailyOpeningAsk.Checked = true;
            this.cb2DailyOpeningAsk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyOpeningAsk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyOpeningAsk.Location = new System.Drawing.Point(16, 69);
            this.cb2DailyOpeningAsk.Name = "cb2DailyOpeningAsk";
            this.cb2DailyOpeningAsk.Size = new System.Drawing.Size(85, 17);
            this.cb2DailyOpeningAsk.TabIndex = 3;
            this.cb2DailyOpeningAsk.Tag = "2";
            this.cb2DailyOpeningAsk.Text = "Opening Ask";
            this.cb2DailyOpeningAsk.UseVisualStyleBackColor = true;
            this.cb2DailyOpeningAsk.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyOpeningBid
            // 
            this.cb2DailyOpeningBid.AutoSize = true;
            this.cb2DailyOpeningBid.Checked = true;
            this.cb2DailyOpeningBid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyOpeningBid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyOpeningBid.Location = new System.Drawing.Point(16, 46);
            this.cb2DailyOpeningBid.Name = "cb2DailyOpeningBid";
            this.cb2DailyOpeningBid.Size = new System.Drawing.Size(82, 17);
            this.cb2DailyOpeningBid.TabIndex = 2;
            this.cb2DailyOpeningBid.Tag = "1";
            this.cb2DailyOpeningBid.Text = "Opening Bid";
            this.cb2DailyOpeningBid.UseVisualStyleBackColor = true;
            this.cb2DailyOpeningBid.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // cb2DailyOpenPrice
            // 
            this.cb2DailyOpenPrice.AutoSize = true;
            this.cb2DailyOpenPrice.Checked = true;
            this.cb2DailyOpenPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2DailyOpenPrice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2DailyOpenPrice.Location = new System.Drawing.Point(16, 24);
            this.cb2DailyOpenPrice.Name = "cb2DailyOpenPrice";
            this.cb2DailyOpenPrice.Size = new System.Drawing.Size(91, 17);
            this.cb2DailyOpenPrice.TabIndex = 1;
            this.cb2DailyOpenPrice.Tag = "0";
            this.cb2DailyOpenPrice.Text = "Opening Price";
            this.cb2DailyOpenPrice.UseVisualStyleBackColor = true;
            this.cb2DailyOpenPrice.CheckedChanged += new System.EventHandler(this.cb2Daily_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rb2DailyAll);
            this.groupBox6.Controls.Add(this.rb2DailyNone);
            this.groupBox6.Location = new System.Drawing.Point(342, 63);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(108, 30);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            // 
            // rb2DailyAll
            // 
            this.rb2DailyAll.AutoSize = true;
            this.rb2DailyAll.Checked = true;
            this.rb2DailyAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2DailyAll.Location = new System.Drawing.Point(10, 9);
            this.rb2DailyAll.Name = "rb2DailyAll";
            this.rb2DailyAll.Size = new System.Drawing.Size(35, 17);
            this.rb2DailyAll.TabIndex = 1;
            this.rb2DailyAll.TabStop = true;
            this.rb2DailyAll.Text = "All";
            this.rb2DailyAll.UseVisualStyleBackColor = true;
            this.rb2DailyAll.CheckedChanged += new System.EventHandler(this.rb2Daily_CheckedChanged);
            // 
            // rb2DailyNone
            // 
            this.rb2DailyNone.AutoSize = true;
            this.rb2DailyNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2DailyNone.Location = new System.Drawing.Point(52, 9);
            this.rb2DailyNone.Name = "rb2DailyNone";
            this.rb2DailyNone.Size = new System.Drawing.Size(50, 17);
            this.rb2DailyNone.TabIndex = 2;
            this.rb2DailyNone.Text = "None";
            this.rb2DailyNone.UseVisualStyleBackColor = true;
            this.rb2DailyNone.CheckedChanged += new System.EventHandler(this.rb2Daily_CheckedChanged);
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(10, 34);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(5);
            this.label21.Size = new System.Drawing.Size(524, 120);
            this.label21.TabIndex = 8;
            this.label21.Text = resources.GetString("label21.Text");
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelStep1
            // 
            this.panelStep1.Controls.Add(this.label18);
            this.panelStep1.Controls.Add(this.label22);
            this.panelStep1.Controls.Add(this.label23);
            this.panelStep1.Controls.Add(this.lblFileCount);
            this.panelStep1.Controls.Add(this.dgvStocksByFile);
            this.panelStep1.Controls.Add(this.label26);
            this.panelStep1.Controls.Add(this.groupBox12);
            this.panelStep1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep1.Location = new System.Drawing.Point(0, 0);
            this.panelStep1.Name = "panelStep1";
            this.panelStep1.Size = new System.Drawing.Size(543, 426);
            this.panelStep1.TabIndex = 14;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(10, 34);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(5);
            this.label18.Size = new System.Drawing.Size(524, 142);
            this.label18.TabIndex = 8;
            this.label18.Text = resources.GetString("label18.Text");
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(221, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 23);
            this.label22.TabIndex = 7;
            this.label22.Text = "Tickers from File";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(335, 397);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(149, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Securities selected by File:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblFileCount
            // 
            this.lblFileCount.Location = new System.Drawing.Point(490, 397);
            this.lblFileCount.Name = "lblFileCount";
            this.lblFileCount.Size = new System.Drawing.Size(44, 13);
            this.lblFileCount.TabIndex = 5;
            this.lblFileCount.Text = "0";
            this.lblFileCount.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dgvStocksByFile
            // 
            this.dgvStocksByFile.AllowUserToAddRows = false;
            this.dgvStocksByFile.AllowUserToDeleteRows = false;
            this.dgvStocksByFile.AllowUserToResizeColumns = false;
            this.dgvStocksByFile.AllowUserToResizeRows = false;
            this.dgvStocksByFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStocksByFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocksByFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dgvColStep1Use,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.dgvStocksByFile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStocksByFile.Location = new System.Drawing.Point(10, 244);
            this.dgvStocksByFile.MultiSelect = false;
            this.dgvStocksByFile.Name = "dgvStocksByFile";
            this.dgvStocksByFile.ReadOnly = true;
            this.dgvStocksByFile.RowHeadersVisible = false;
            this.dgvStocksByFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocksByFile.Size = new System.Drawing.Size(524, 150);
            this.dgvStocksByFile.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Ticker";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 75;
            // 
            // dgvColStep1Use
            // 
            this.dgvColStep1Use.HeaderText = "Use";
            this.dgvColStep1Use.Name = "dgvColStep1Use";
            this.dgvColStep1Use.ReadOnly = true;
            this.dgvColStep1Use.Width = 35;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.HeaderText = "Name";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Nature of Business";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 190;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "Number";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Visible = false;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(7, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(195, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Step 1 - List of securities to save";
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Controls.Add(this.lblListFile);
            this.groupBox12.Controls.Add(this.bnListFile);
            this.groupBox12.Location = new System.Drawing.Point(10, 184);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(524, 52);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Ticker File";
            // 
            // lblListFile
            // 
            this.lblListFile.Location = new System.Drawing.Point(96, 18);
            this.lblListFile.Name = "lblListFile";
            this.lblListFile.Size = new System.Drawing.Size(421, 23);
            this.lblListFile.TabIndex = 1;
            this.lblListFile.Text = "<none specified>";
            this.lblListFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnListFile
            // 
            this.bnListFile.Location = new System.Drawing.Point(8, 18);
            this.bnListFile.Name = "bnListFile";
            this.bnListFile.Size = new System.Drawing.Size(75, 23);
            this.bnListFile.TabIndex = 0;
            this.bnListFile.Text = "Select File";
            this.bnListFile.UseVisualStyleBackColor = true;
            this.bnListFile.Click += new System.EventHandler(this.bnListFile_Click);
            // 
            // panelStep3
            // 
            this.panelStep3.Controls.Add(this.gbPradjSelect);
            this.panelStep3.Controls.Add(this.gbMonthlySelect);
            this.panelStep3.Controls.Add(this.label27);
            this.panelStep3.Controls.Add(this.gbDailySelect);
            this.panelStep3.Controls.Add(this.label28);
            this.panelStep3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep3.Location = new System.Drawing.Point(0, 0);
            this.panelStep3.Name = "panelStep3";
            this.panelStep3.Size = new System.Drawing.Size(543, 426);
            this.panelStep3.TabIndex = 15;
            // 
            // gbPradjSelect
            // 
            this.gbPradjSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPradjSelect.Controls.Add(this.lblPradjOutput);
            this.gbPradjSelect.Controls.Add(this.bnPradjOutput);
            this.gbPradjSelect.Location = new System.Drawing.Point(10, 325);
            this.gbPradjSelect.Name = "gbPradjSelect";
            this.gbPradjSelect.Size = new System.Drawing.Size(524, 86);
            this.gbPradjSelect.TabIndex = 10;
            this.gbPradjSelect.TabStop = false;
            this.gbPradjSelect.Text = "Price Adjustments";
            // 
            // lblPradjOutput
            // 
            this.lblPradjOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPradjOutput.Location = new System.Drawing.Point(119, 46);
            this.lblPradjOutput.Name = "lblPradjOutput";
            this.lblPradjOutput.Size = new System.Drawing.Size(392, 23);
            this.lblPradjOutput.TabIndex = 11;
            this.lblPradjOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnPradjOutput
            // 
            this.bnPradjOutput.Location = new System.Drawing.Point(13, 24);
            this.bnPradjOutput.Name = "bnPradjOutput";
            this.bnPradjOutput.Size = new System.Drawing.Size(100, 46);
            this.bnPradjOutput.TabIndex = 10;
            this.bnPradjOutput.Text = "Price Adjustment Output";
            this.bnPradjOutput.UseVisualStyleBackColor = true;
            this.bnPradjOutput.Click += new System.EventHandler(this.bn_Click);
            // 
            // gbMonthlySelect
            // 
            this.gbMonthlySelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMonthlySelect.Controls.Add(this.lblMonthlyOutput);
            this.gbMonthlySelect.Controls.Add(this.bnMonthlyOutput);
            this.gbMonthlySelect.Controls.Add(this.label30);
            this.gbMonthlySelect.Controls.Add(this.tbMonthlyTo);
            this.gbMonthlySelect.Controls.Add(this.label31);
            this.gbMonthlySelect.Controls.Add(this.tbMonthlyFrom);
            this.gbMonthlySelect.Controls.Add(this.lblMonths);
            this.gbMonthlySelect.Location = new System.Drawing.Point(10, 209);
            this.gbMonthlySelect.Name = "gbMonthlySelect";
            this.gbMonthlySelect.Size = new System.Drawing.Size(524, 100);
            this.gbMonthlySelect.TabIndex = 9;
            this.gbMonthlySelect.TabStop = false;
            this.gbMonthlySelect.Text = "Monthly Data";
            // 
            // lblMonthlyOutput
            // 
            this.lblMonthlyOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMonthlyOutput.Location = new System.Drawing.Point(119, 64);
            this.lblMonthlyOutput.Name = "lblMonthlyOutput";
            this.lblMonthlyOutput.Size = new System.Drawing.Size(392, 23);
            this.lblMonthlyOutput.TabIndex = 10;
            this.lblMonthlyOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnMonthlyOutput
            // 
            this.bnMonthlyOutput.Location = new System.Drawing.Point(13, 64);
            this.bnMonthlyOutput.Name = "bnMonthlyOutput";
            this.bnMonthlyOutput.Size = new System.Drawing.Size(100, 23);
            this.bnMonthlyOutput.TabIndex = 9;
            this.bnMonthlyOutput.Text = "Monthly Output";
            this.bnMonthlyOutput.UseVisualStyleBackColor = true;
            this.bnMonthlyOutput.Click += new System.EventHandler(this.bn_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(159, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 13);
            this.label30.TabIndex = 8;
            this.label30.Text = "To";
            // 
            // tbMonthlyTo
            // 
            this.tbMonthlyTo.Location = new System.Drawing.Point(119, 35);
            this.tbMonthlyTo.Name = "tbMonthlyTo";
            this.tbMonthlyTo.Size = new System.Drawing.Size(100, 20);
            this.tbMonthlyTo.TabIndex = 7;
            this.tbMonthlyTo.Enter += new System.EventHandler(this.tb_Enter);
            this.tbMonthlyTo.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(48, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(30, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "From";
            // 
            // tbMonthlyFrom
            // 
            this.tbMonthlyFrom.Location = new System.Drawing.Point(13, 35);
            this.tbMonthlyFrom.Name = "tbMonthlyFrom";
            this.tbMonthlyFrom.Size = new System.Drawing.Size(100, 20);
            this.tbMonthlyFrom.TabIndex = 5;
            this.tbMonthlyFrom.Enter += new System.EventHandler(this.tb_Enter);
            this.tbMonthlyFrom.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // lblMonths
            // 
            this.lblMonths.AutoSize = true;
            this.lblMonths.Location = new System.Drawing.Point(248, 38);
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Size = new System.Drawing.Size(246, 13);
            this.lblMonths.TabIndex = 4;
            this.lblMonths.Text = "Database contains months from 000000 to 000000";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(7, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(219, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Step 3 - Select dates and output files";
            // 
            // gbDailySelect
            // 
            this.gbDailySelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDailySelect.Controls.Add(this.lblDailyOutput);
            this.gbDailySelect.Controls.Add(this.bnDailyOutput);
            this.gbDailySelect.Controls.Add(this.label29);
            this.gbDailySelect.Controls.Add(this.tbDailyTo);
            this.gbDailySelect.Controls.Add(this.label24);
            this.gbDailySelect.Controls.Add(this.tbDailyFrom);
            this.gbDailySelect.Controls.Add(this.lblDays);
            this.gbDailySelect.Location = new System.Drawing.Point(10, 96);
            this.gbDailySelect.Name = "gbDailySelect";
            this.gbDailySelect.Size = new System.Drawing.Size(524, 100);
            this.gbDailySelect.TabIndex = 0;
            this.gbDailySelect.TabStop = false;
            this.gbDailySelect.Text = "Daily Data";
            // 
            // lblDailyOutput
            // 
            this.lblDailyOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblDailyOutput.Location = new System.Drawing.Point(119, 63);
            this.lblDailyOutput.Name = "lblDailyOutput";
            this.lblDailyOutput.Size = new System.Drawing.Size(392, 23);
            this.lblDailyOutput.TabIndex = 6;
            this.lblDailyOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnDailyOutput
            // 
            this.bnDailyOutput.Location = new System.Drawing.Point(13, 63);
            this.bnDailyOutput.Name = "bnDailyOutput";
            this.bnDailyOutput.Size = new System.Drawing.Size(100, 23);
            this.bnDailyOutput.TabIndex = 5;
            this.bnDailyOutput.Text = "Daily Output";
            this.bnDailyOutput.UseVisualStyleBackColor = true;
            this.bnDailyOutput.Click += new System.EventHandler(this.bn_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(159, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "To";
            // 
            // tbDailyTo
            // 
            this.tbDailyTo.Location = new System.Drawing.Point(119, 32);
            this.tbDailyTo.Name = "tbDailyTo";
            this.tbDailyTo.Size = new System.Drawing.Size(100, 20);
            this.tbDailyTo.TabIndex = 3;
            this.tbDailyTo.Enter += new System.EventHandler(this.tb_Enter);
            this.tbDailyTo.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(48, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "From";
            // 
            // tbDailyFrom
            // 
            this.tbDailyFrom.Location = new System.Drawing.Point(13, 32);
            this.tbDailyFrom.Name = "tbDailyFrom";
            this.tbDailyFrom.Size = new System.Drawing.Size(100, 20);
            this.tbDailyFrom.TabIndex = 1;
            this.tbDailyFrom.Enter += new System.EventHandler(this.tb_Enter);
            this.tbDailyFrom.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(248, 35);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(258, 13);
            this.lblDays.TabIndex = 0;
            this.lblDays.Text = "Database contains days from 00000000 to 00000000";
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(10, 34);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(5);
            this.label28.Size = new System.Drawing.Size(524, 53);
            this.label28.TabIndex = 8;
            this.label28.Text = "Please specify the output files and dates for each type of data (daily, monthly o" +
    "r price adjustment) you have requested.  Leaving From or To blank accepts the e" +
    "arliest and latest date, respectively.";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelStep2TAQ
            // 
            this.panelStep2TAQ.Controls.Add(this.groupBox11);
            this.panelStep2TAQ.Controls.Add(this.label33);
            this.panelStep2TAQ.Controls.Add(this.groupBox14);
            this.panelStep2TAQ.Controls.Add(this.label34);
            this.panelStep2TAQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep2TAQ.Location = new System.Drawing.Point(0, 0);
            this.panelStep2TAQ.Name = "panelStep2TAQ";
            this.panelStep2TAQ.Size = new System.Drawing.Size(543, 426);
            this.panelStep2TAQ.TabIndex = 16;
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.cb2QuoteAskPrice);
            this.groupBox11.Controls.Add(this.cb2QuoteHalted);
            this.groupBox11.Controls.Add(this.cb2QuoteBidPrice);
            this.groupBox11.Controls.Add(this.cb2QuoteAskSize);
            this.groupBox11.Controls.Add(this.cb2QuoteSequenceNum);
            this.groupBox11.Controls.Add(this.cb2QuoteBidSize);
            this.groupBox11.Controls.Add(this.cb2QuoteTime);
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Location = new System.Drawing.Point(12, 319);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(524, 84);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Quote Data";
            // 
            // cb2QuoteAskPrice
            // 
            this.cb2QuoteAskPrice.AutoSize = true;
            this.cb2QuoteAskPrice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteAskPrice.Location = new System.Drawing.Point(382, 24);
            this.cb2QuoteAskPrice.Name = "cb2QuoteAskPrice";
            this.cb2QuoteAskPrice.Size = new System.Drawing.Size(69, 17);
            this.cb2QuoteAskPrice.TabIndex = 11;
            this.cb2QuoteAskPrice.Tag = "6";
            this.cb2QuoteAskPrice.Text = "Ask Price";
            this.cb2QuoteAskPrice.UseVisualStyleBackColor = true;
            this.cb2QuoteAskPrice.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // cb2QuoteHalted
            // 
            this.cb2QuoteHalted.AutoSize = true;
            this.cb2QuoteHalted.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteHalted.Location = new System.Drawing.Point(269, 46);
            this.cb2QuoteHalted.Name = "cb2QuoteHalted";
            this.cb2QuoteHalted.Size = new System.Drawing.Size(55, 17);
            this.cb2QuoteHalted.TabIndex = 10;
            this.cb2QuoteHalted.Tag = "5";
            this.cb2QuoteHalted.Text = "Halted";
            this.cb2QuoteHalted.UseVisualStyleBackColor = true;
            this.cb2QuoteHalted.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // cb2QuoteBidPrice
            // 
            this.cb2QuoteBidPrice.AutoSize = true;
            this.cb2QuoteBidPrice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteBidPrice.Location = new System.Drawing.Point(269, 24);
            this.cb2QuoteBidPrice.Name = "cb2QuoteBidPrice";
            this.cb2QuoteBidPrice.Size = new System.Drawing.Size(66, 17);
            this.cb2QuoteBidPrice.TabIndex = 9;
            this.cb2QuoteBidPrice.Tag = "4";
            this.cb2QuoteBidPrice.Text = "Bid Price";
            this.cb2QuoteBidPrice.UseVisualStyleBackColor = true;
            this.cb2QuoteBidPrice.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // cb2QuoteAskSize
            // 
            this.cb2QuoteAskSize.AutoSize = true;
            this.cb2QuoteAskSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteAskSize.Location = new System.Drawing.Point(132, 46);
            this.cb2QuoteAskSize.Name = "cb2QuoteAskSize";
            this.cb2QuoteAskSize.Size = new System.Drawing.Size(65, 17);
            this.cb2QuoteAskSize.TabIndex = 5;
            this.cb2QuoteAskSize.Tag = "3";
            this.cb2QuoteAskSize.Text = "Ask Size";
            this.cb2QuoteAskSize.UseVisualStyleBackColor = true;
            this.cb2QuoteAskSize.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // cb2QuoteSequenceNum
            // 
            this.cb2QuoteSequenceNum.AutoSize = true;
            this.cb2QuoteSequenceNum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteSequenceNum.Location = new System.Drawing.Point(132, 24);
            this.cb2QuoteSequenceNum.Name = "cb2QuoteSequenceNum";
            this.cb2QuoteSequenceNum.Size = new System.Drawing.Size(113, 17);
            this.cb2QuoteSequenceNum.TabIndex = 4;
            this.cb2QuoteSequenceNum.Tag = "2";
            this.cb2QuoteSequenceNum.Text = "Sequence Number";
            this.cb2QuoteSequenceNum.UseVisualStyleBackColor = true;
            this.cb2QuoteSequenceNum.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // cb2QuoteBidSize
            // 
            this.cb2QuoteBidSize.AutoSize = true;
            this.cb2QuoteBidSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteBidSize.Location = new System.Drawing.Point(22, 46);
            this.cb2QuoteBidSize.Name = "cb2QuoteBidSize";
            this.cb2QuoteBidSize.Size = new System.Drawing.Size(62, 17);
            this.cb2QuoteBidSize.TabIndex = 2;
            this.cb2QuoteBidSize.Tag = "1";
            this.cb2QuoteBidSize.Text = "Bid Size";
            this.cb2QuoteBidSize.UseVisualStyleBackColor = true;
            this.cb2QuoteBidSize.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // cb2QuoteTime
            // 
            this.cb2QuoteTime.AutoSize = true;
            this.cb2QuoteTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2QuoteTime.Location = new System.Drawing.Point(22, 24);
            this.cb2QuoteTime.Name = "cb2QuoteTime";
            this.cb2QuoteTime.Size = new System.Drawing.Size(47, 17);
            this.cb2QuoteTime.TabIndex = 1;
            this.cb2QuoteTime.Tag = "0";
            this.cb2QuoteTime.Text = "Time";
            this.cb2QuoteTime.UseVisualStyleBackColor = true;
            this.cb2QuoteTime.CheckedChanged += new System.EventHandler(this.cb2Quote_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rb2QuoteAll);
            this.groupBox13.Controls.Add(this.rb2QuoteNone);
            this.groupBox13.Location = new System.Drawing.Point(372, 38);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(108, 30);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            // 
            // rb2QuoteAll
            // 
            this.rb2QuoteAll.AutoSize = true;
            this.rb2QuoteAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2QuoteAll.Location = new System.Drawing.Point(10, 9);
            this.rb2QuoteAll.Name = "rb2QuoteAll";
            this.rb2QuoteAll.Size = new System.Drawing.Size(35, 17);
            this.rb2QuoteAll.TabIndex = 1;
            this.rb2QuoteAll.Text = "All";
            this.rb2QuoteAll.UseVisualStyleBackColor = true;
            this.rb2QuoteAll.CheckedChanged += new System.EventHandler(this.rb2Quote_CheckedChanged);
            // 
            // rb2QuoteNone
            // 
            this.rb2QuoteNone.AutoSize = true;
            this.rb2QuoteNone.Checked = true;
            this.rb2QuoteNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2QuoteNone.Location = new System.Drawing.Point(52, 9);
            this.rb2QuoteNone.Name = "rb2QuoteNone";
            this.rb2QuoteNone.Size = new System.Drawing.Size(50, 17);
            this.rb2QuoteNone.TabIndex = 2;
            this.rb2QuoteNone.TabStop = true;
            this.rb2QuoteNone.Text = "None";
            this.rb2QuoteNone.UseVisualStyleBackColor = true;
            this.rb2QuoteNone.CheckedChanged += new System.EventHandler(this.rb2Quote_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(7, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(167, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "Step 2 - Select data to save";
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Controls.Add(this.cb2TradeSpecialtyCross);
            this.groupBox14.Controls.Add(this.cb2TradeSpecialTerms);
            this.groupBox14.Controls.Add(this.cb2TradeNonNet);
            this.groupBox14.Controls.Add(this.cb2TradeCash);
            this.groupBox14.Controls.Add(this.cb2TradeCancelled);
            this.groupBox14.Controls.Add(this.cb2TradeBuyer);
            this.groupBox14.Controls.Add(this.cb2TradeCancellation);
            this.groupBox14.Controls.Add(this.cb2TradeShares);
            this.groupBox14.Controls.Add(this.cb2TradeSession);
            this.groupBox14.Controls.Add(this.cb2TradePrice);
            this.groupBox14.Controls.Add(this.cb2TradeDelayedDelivery);
            this.groupBox14.Controls.Add(this.cb2TradeOddLot);
            this.groupBox14.Controls.Add(this.cb2TradeSequenceNum);
            this.groupBox14.Controls.Add(this.cb2TradeCorrection);
            this.groupBox14.Controls.Add(this.cb2TradeSeller);
            this.groupBox14.Controls.Add(this.cb2TradeTime);
            this.groupBox14.Controls.Add(this.groupBox15);
            this.groupBox14.Location = new System.Drawing.Point(10, 174);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(524, 122);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Trade Data";
            // 
            // cb2TradeSpecialtyCross
            // 
            this.cb2TradeSpecialtyCross.AutoSize = true;
            this.cb2TradeSpecialtyCross.Checked = true;
            this.cb2TradeSpecialtyCross.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeSpecialtyCross.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeSpecialtyCross.Location = new System.Drawing.Point(226, 92);
            this.cb2TradeSpecialtyCross.Name = "cb2TradeSpecialtyCross";
            this.cb2TradeSpecialtyCross.Size = new System.Drawing.Size(96, 17);
            this.cb2TradeSpecialtyCross.TabIndex = 16;
            this.cb2TradeSpecialtyCross.Tag = "8";
            this.cb2TradeSpecialtyCross.Text = "Specialty Cross";
            this.cb2TradeSpecialtyCross.UseVisualStyleBackColor = true;
            this.cb2TradeSpecialtyCross.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeSpecialTerms
            // 
            this.cb2TradeSpecialTerms.AutoSize = true;
            this.cb2TradeSpecialTerms.Checked = true;
            this.cb2TradeSpecialTerms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeSpecialTerms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeSpecialTerms.Location = new System.Drawing.Point(119, 92);
            this.cb2TradeSpecialTerms.Name = "cb2TradeSpecialTerms";
            this.cb2TradeSpecialTerms.Size = new System.Drawing.Size(91, 17);
            this.cb2TradeSpecialTerms.TabIndex = 15;
            this.cb2TradeSpecialTerms.Tag = "5";
            this.cb2TradeSpecialTerms.Text = "Special Terms";
            this.cb2TradeSpecialTerms.UseVisualStyleBackColor = true;
            this.cb2TradeSpecialTerms.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeNonNet
            // 
            this.cb2TradeNonNet.AutoSize = true;
            this.cb2TradeNonNet.Checked = true;
            this.cb2TradeNonNet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeNonNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeNonNet.Location = new System.Drawing.Point(16, 92);
            this.cb2TradeNonNet.Name = "cb2TradeNonNet";
            this.cb2TradeNonNet.Size = new System.Drawing.Size(64, 17);
            this.cb2TradeNonNet.TabIndex = 14;
            this.cb2TradeNonNet.Tag = "2";
            this.cb2TradeNonNet.Text = "Non Net";
            this.cb2TradeNonNet.UseVisualStyleBackColor = true;
            this.cb2TradeNonNet.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeCash
            // 
            this.cb2TradeCash.AutoSize = true;
            this.cb2TradeCash.Checked = true;
            this.cb2TradeCash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeCash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeCash.Location = new System.Drawing.Point(225, 69);
            this.cb2TradeCash.Name = "cb2TradeCash";
            this.cb2TradeCash.Size = new System.Drawing.Size(48, 17);
            this.cb2TradeCash.TabIndex = 13;
            this.cb2TradeCash.Tag = "8";
            this.cb2TradeCash.Text = "Cash";
            this.cb2TradeCash.UseVisualStyleBackColor = true;
            this.cb2TradeCash.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeCancelled
            // 
            this.cb2TradeCancelled.AutoSize = true;
            this.cb2TradeCancelled.Checked = true;
            this.cb2TradeCancelled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeCancelled.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeCancelled.Location = new System.Drawing.Point(413, 47);
            this.cb2TradeCancelled.Name = "cb2TradeCancelled";
            this.cb2TradeCancelled.Size = new System.Drawing.Size(71, 17);
            this.cb2TradeCancelled.TabIndex = 12;
            this.cb2TradeCancelled.Tag = "12";
            this.cb2TradeCancelled.Text = "Cancelled";
            this.cb2TradeCancelled.UseVisualStyleBackColor = true;
            this.cb2TradeCancelled.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeBuyer
            // 
            this.cb2TradeBuyer.AutoSize = true;
            this.cb2TradeBuyer.Checked = true;
            this.cb2TradeBuyer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeBuyer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeBuyer.Location = new System.Drawing.Point(413, 24);
            this.cb2TradeBuyer.Name = "cb2TradeBuyer";
            this.cb2TradeBuyer.Size = new System.Drawing.Size(51, 17);
            this.cb2TradeBuyer.TabIndex = 11;
            this.cb2TradeBuyer.Tag = "11";
            this.cb2TradeBuyer.Text = "Buyer";
            this.cb2TradeBuyer.UseVisualStyleBackColor = true;
            this.cb2TradeBuyer.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeCancellation
            // 
            this.cb2TradeCancellation.AutoSize = true;
            this.cb2TradeCancellation.Checked = true;
            this.cb2TradeCancellation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeCancellation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeCancellation.Location = new System.Drawing.Point(312, 46);
            this.cb2TradeCancellation.Name = "cb2TradeCancellation";
            this.cb2TradeCancellation.Size = new System.Drawing.Size(82, 17);
            this.cb2TradeCancellation.TabIndex = 10;
            this.cb2TradeCancellation.Tag = "10";
            this.cb2TradeCancellation.Text = "Cancellation";
            this.cb2TradeCancellation.UseVisualStyleBackColor = true;
            this.cb2TradeCancellation.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeShares
            // 
            this.cb2TradeShares.AutoSize = true;
            this.cb2TradeShares.Checked = true;
            this.cb2TradeShares.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeShares.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeShares.Location = new System.Drawing.Point(312, 24);
            this.cb2TradeShares.Name = "cb2TradeShares";
            this.cb2TradeShares.Size = new System.Drawing.Size(57, 17);
            this.cb2TradeShares.TabIndex = 9;
            this.cb2TradeShares.Tag = "9";
            this.cb2TradeShares.Text = "Shares";
            this.cb2TradeShares.UseVisualStyleBackColor = true;
            this.cb2TradeShares.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeSession
            // 
            this.cb2TradeSession.AutoSize = true;
            this.cb2TradeSession.Checked = true;
            this.cb2TradeSession.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeSession.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeSession.Location = new System.Drawing.Point(225, 46);
            this.cb2TradeSession.Name = "cb2TradeSession";
            this.cb2TradeSession.Size = new System.Drawing.Size(61, 17);
            this.cb2TradeSession.TabIndex = 8;
            this.cb2TradeSession.Tag = "7";
            this.cb2TradeSession.Text = "Session";
            this.cb2TradeSession.UseVisualStyleBackColor = true;
            this.cb2TradeSession.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradePrice
            // 
            this.cb2TradePrice.AutoSize = true;
            this.cb2TradePrice.Checked = true;
            this.cb2TradePrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradePrice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradePrice.Location = new System.Drawing.Point(225, 24);
            this.cb2TradePrice.Name = "cb2TradePrice";
            this.cb2TradePrice.Size = new System.Drawing.Size(48, 17);
            this.cb2TradePrice.TabIndex = 7;
            this.cb2TradePrice.Tag = "6";
            this.cb2TradePrice.Text = "Price";
            this.cb2TradePrice.UseVisualStyleBackColor = true;
            this.cb2TradePrice.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeDelayedDelivery
            // 
            this.cb2TradeDelayedDelivery.AutoSize = true;
            this.cb2TradeDelayedDelivery.Checked = true;
            this.cb2TradeDelayedDelivery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeDelayedDelivery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeDelayedDelivery.Location = new System.Drawing.Point(118, 69);
            this.cb2TradeDelayedDelivery.Name = "cb2TradeDelayedDelivery";
            this.cb2TradeDelayedDelivery.Size = new System.Drawing.Size(104, 17);
            this.cb2TradeDelayedDelivery.TabIndex = 6;
            this.cb2TradeDelayedDelivery.Tag = "5";
            this.cb2TradeDelayedDelivery.Text = "Delayed Delivery";
            this.cb2TradeDelayedDelivery.UseVisualStyleBackColor = true;
            this.cb2TradeDelayedDelivery.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeOddLot
            // 
            this.cb2TradeOddLot.AutoSize = true;
            this.cb2TradeOddLot.Checked = true;
            this.cb2TradeOddLot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeOddLot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeOddLot.Location = new System.Drawing.Point(118, 46);
            this.cb2TradeOddLot.Name = "cb2TradeOddLot";
            this.cb2TradeOddLot.Size = new System.Drawing.Size(62, 17);
            this.cb2TradeOddLot.TabIndex = 5;
            this.cb2TradeOddLot.Tag = "4";
            this.cb2TradeOddLot.Text = "Odd Lot";
            this.cb2TradeOddLot.UseVisualStyleBackColor = true;
            this.cb2TradeOddLot.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeSequenceNum
            // 
            this.cb2TradeSequenceNum.AutoSize = true;
            this.cb2TradeSequenceNum.Checked = true;
            this.cb2TradeSequenceNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeSequenceNum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeSequenceNum.Location = new System.Drawing.Point(118, 24);
            this.cb2TradeSequenceNum.Name = "cb2TradeSequenceNum";
            this.cb2TradeSequenceNum.Size = new System.Drawing.Size(98, 17);
            this.cb2TradeSequenceNum.TabIndex = 4;
            this.cb2TradeSequenceNum.Tag = "3";
            this.cb2TradeSequenceNum.Text = "Sequence Num";
            this.cb2TradeSequenceNum.UseVisualStyleBackColor = true;
            this.cb2TradeSequenceNum.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeCorrection
            // 
            this.cb2TradeCorrection.AutoSize = true;
            this.cb2TradeCorrection.Checked = true;
            this.cb2TradeCorrection.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeCorrection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeCorrection.Location = new System.Drawing.Point(16, 69);
            this.cb2TradeCorrection.Name = "cb2TradeCorrection";
            this.cb2TradeCorrection.Size = new System.Drawing.Size(72, 17);
            this.cb2TradeCorrection.TabIndex = 3;
            this.cb2TradeCorrection.Tag = "2";
            this.cb2TradeCorrection.Text = "Correction";
            this.cb2TradeCorrection.UseVisualStyleBackColor = true;
            this.cb2TradeCorrection.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeSeller
            // 
            this.cb2TradeSeller.AutoSize = true;
            this.cb2TradeSeller.Checked = true;
            this.cb2TradeSeller.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeSeller.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeSeller.Location = new System.Drawing.Point(16, 46);
            this.cb2TradeSeller.Name = "cb2TradeSeller";
            this.cb2TradeSeller.Size = new System.Drawing.Size(50, 17);
            this.cb2TradeSeller.TabIndex = 2;
            this.cb2TradeSeller.Tag = "1";
            this.cb2TradeSeller.Text = "Seller";
            this.cb2TradeSeller.UseVisualStyleBackColor = true;
            this.cb2TradeSeller.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // cb2TradeTime
            // 
            this.cb2TradeTime.AutoSize = true;
            this.cb2TradeTime.Checked = true;
            this.cb2TradeTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2TradeTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cb2TradeTime.Location = new System.Drawing.Point(16, 24);
            this.cb2TradeTime.Name = "cb2TradeTime";
            this.cb2TradeTime.Size = new System.Drawing.Size(47, 17);
            this.cb2TradeTime.TabIndex = 1;
            this.cb2TradeTime.Tag = "0";
            this.cb2TradeTime.Text = "Time";
            this.cb2TradeTime.UseVisualStyleBackColor = true;
            this.cb2TradeTime.CheckedChanged += new System.EventHandler(this.cb2Trade_CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.rb2TradeAll);
            this.groupBox15.Controls.Add(this.rb2TradeNone);
            this.groupBox15.Location = new System.Drawing.Point(361, 82);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(108, 30);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            // 
            // rb2TradeAll
            // 
            this.rb2TradeAll.AutoSize = true;
            this.rb2TradeAll.Checked = true;
            this.rb2TradeAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2TradeAll.Location = new System.Drawing.Point(10, 9);
            this.rb2TradeAll.Name = "rb2TradeAll";
            this.rb2TradeAll.Size = new System.Drawing.Size(35, 17);
            this.rb2TradeAll.TabIndex = 1;
            this.rb2TradeAll.TabStop = true;
            this.rb2TradeAll.Text = "All";
            this.rb2TradeAll.UseVisualStyleBackColor = true;
            this.rb2TradeAll.CheckedChanged += new System.EventHandler(this.rbTrade_CheckedChanged);
            // 
            // rb2TradeNone
            // 
            this.rb2TradeNone.AutoSize = true;
            this.rb2TradeNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb2TradeNone.Location = new System.Drawing.Point(52, 9);
            this.rb2TradeNone.Name = "rb2TradeNone";
            this.rb2TradeNone.Size = new System.Drawing.Size(50, 17);
            this.rb2TradeNone.TabIndex = 2;
            this.rb2TradeNone.Text = "None";
            this.rb2TradeNone.UseVisualStyleBackColor = true;
            this.rb2TradeNone.CheckedChanged += new System.EventHandler(this.rbTrade_CheckedChanged);
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(10, 34);
            this.label34.Name = "label34";
            this.label34.Padding = new System.Windows.Forms.Padding(5);
            this.label34.Size = new System.Drawing.Size(524, 120);
            this.label34.TabIndex = 8;
            this.label34.Text = resources.GetString("label34.Text");
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelStep3TAQ
            // 
            this.panelStep3TAQ.Controls.Add(this.label32);
            this.panelStep3TAQ.Controls.Add(this.cbTaqOneOutputFile);
            this.panelStep3TAQ.Controls.Add(this.gbQuoteSelect);
            this.panelStep3TAQ.Controls.Add(this.label39);
            this.panelStep3TAQ.Controls.Add(this.gbTradeSelect);
            this.panelStep3TAQ.Controls.Add(this.label44);
            this.panelStep3TAQ.Controls.Add(this.lblDaysTAQ);
            this.panelStep3TAQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStep3TAQ.Location = new System.Drawing.Point(0, 0);
            this.panelStep3TAQ.Name = "panelStep3TAQ";
            this.panelStep3TAQ.Size = new System.Drawing.Size(543, 426);
            this.panelStep3TAQ.TabIndex = 17;
            // 
            // gbQuoteSelect
            // 
            this.gbQuoteSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuoteSelect.Controls.Add(this.lblQuoteOutput);
            this.gbQuoteSelect.Controls.Add(this.bnQuoteOutput);
            this.gbQuoteSelect.Controls.Add(this.label36);
            this.gbQuoteSelect.Controls.Add(this.tbQuoteTo);
            this.gbQuoteSelect.Controls.Add(this.label37);
            this.gbQuoteSelect.Controls.Add(this.tbQuoteFrom);
            this.gbQuoteSelect.Location = new System.Drawing.Point(10, 266);
            this.gbQuoteSelect.Name = "gbQuoteSelect";
            this.gbQuoteSelect.Size = new System.Drawing.Size(524, 100);
            this.gbQuoteSelect.TabIndex = 9;
            this.gbQuoteSelect.TabStop = false;
            this.gbQuoteSelect.Text = "Quote Data";
            // 
            // lblQuoteOutput
            // 
            this.lblQuoteOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblQuoteOutput.Location = new System.Drawing.Point(119, 64);
            this.lblQuoteOutput.Name = "lblQuoteOutput";
            this.lblQuoteOutput.Size = new System.Drawing.Size(392, 23);
            this.lblQuoteOutput.TabIndex = 10;
            this.lblQuoteOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnQuoteOutput
            // 
            this.bnQuoteOutput.Location = new System.Drawing.Point(13, 64);
            this.bnQuoteOutput.Name = "bnQuoteOutput";
            this.bnQuoteOutput.Size = new System.Drawing.Size(100, 23);
            this.bnQuoteOutput.TabIndex = 9;
            this.bnQuoteOutput.Text = "Quote Output";
            this.bnQuoteOutput.UseVisualStyleBackColor = true;
            this.bnQuoteOutput.Click += new System.EventHandler(this.bn_ClickTAQ);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(159, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(20, 13);
            this.label36.TabIndex = 8;
            this.label36.Text = "To";
            // 
            // tbQuoteTo
            // 
            this.tbQuoteTo.Location = new System.Drawing.Point(119, 35);
            this.tbQuoteTo.Name = "tbQuoteTo";
            this.tbQuoteTo.Size = new System.Drawing.Size(100, 20);
            this.tbQuoteTo.TabIndex = 7;
            this.tbQuoteTo.Enter += new System.EventHandler(this.tb_EnterTAQ);
            this.tbQuoteTo.Leave += new System.EventHandler(this.tb_LeaveTAQ);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(48, 19);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "From";
            // 
            // tbQuoteFrom
            // 
            this.tbQuoteFrom.Location = new System.Drawing.Point(13, 35);
            this.tbQuoteFrom.Name = "tbQuoteFrom";
            this.tbQuoteFrom.Size = new System.Drawing.Size(100, 20);
            this.tbQuoteFrom.TabIndex = 5;
            this.tbQuoteFrom.Enter += new System.EventHandler(this.tb_EnterTAQ);
            this.tbQuoteFrom.Leave += new System.EventHandler(this.tb_LeaveTAQ);
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(7, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(219, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "Step 3 - Select dates and output files";
            // 
            // gbTradeSelect
            // 
            this.gbTradeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTradeSelect.Controls.Add(this.lblTradeOutput);
            this.gbTradeSelect.Controls.Add(this.bnTradeOutput);
            this.gbTradeSelect.Controls.Add(this.label41);
            this.gbTradeSelect.Controls.Add(this.tbTradeTo);
            this.gbTradeSelect.Controls.Add(this.label42);
            this.gbTradeSelect.Controls.Add(this.tbTradeFrom);
            this.gbTradeSelect.Location = new System.Drawing.Point(10, 147);
            this.gbTradeSelect.Name = "gbTradeSelect";
            this.gbTradeSelect.Size = new System.Drawing.Size(524, 100);
            this.gbTradeSelect.TabIndex = 0;
            this.gbTradeSelect.TabStop = false;
            this.gbTradeSelect.Text = "Trade and Quote Data";
            // 
            // lblTradeOutput
            // 
            this.lblTradeOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTradeOutput.Location = new System.Drawing.Point(119, 63);
            this.lblTradeOutput.Name = "lblTradeOutput";
            this.lblTradeOutput.Size = new System.Drawing.Size(392, 23);
            this.lblTradeOutput.TabIndex = 6;
            this.lblTradeOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnTradeOutput
            // 
            this.bnTradeOutput.Location = new System.Drawing.Point(13, 63);
            this.bnTradeOutput.Name = "bnTradeOutput";
            this.bnTradeOutput.Size = new System.Drawing.Size(100, 23);
            this.bnTradeOutput.TabIndex = 5;
            this.bnTradeOutput.Text = "Trade Output";
            this.bnTradeOutput.UseVisualStyleBackColor = true;
            this.bnTradeOutput.Click += new System.EventHandler(this.bn_ClickTAQ);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(159, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(20, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "To";
            // 
            // tbTradeTo
            // 
            this.tbTradeTo.Location = new System.Drawing.Point(119, 32);
            this.tbTradeTo.Name = "tbTradeTo";
            this.tbTradeTo.Size = new System.Drawing.Size(100, 20);
            this.tbTradeTo.TabIndex = 3;
            this.tbTradeTo.Enter += new System.EventHandler(this.tb_EnterTAQ);
            this.tbTradeTo.Leave += new System.EventHandler(this.tb_LeaveTAQ);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(48, 16);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 13);
            this.label42.TabIndex = 2;
            this.label42.Text = "From";
            // 
            // tbTradeFrom
            // 
            this.tbTradeFrom.Location = new System.Drawing.Point(13, 32);
            this.tbTradeFrom.Name = "tbTradeFrom";
            this.tbTradeFrom.Size = new System.Drawing.Size(100, 20);
            this.tbTradeFrom.TabIndex = 1;
            this.tbTradeFrom.Enter += new System.EventHandler(this.tb_EnterTAQ);
            this.tbTradeFrom.Leave += new System.EventHandler(this.tb_LeaveTAQ);
            // 
            // lblDaysTAQ
            // 
            this.lblDaysTAQ.AutoSize = true;
            this.lblDaysTAQ.Location = new System.Drawing.Point(379, 123);
            this.lblDaysTAQ.Name = "lblDaysTAQ";
            this.lblDaysTAQ.Size = new System.Drawing.Size(130, 13);
            this.lblDaysTAQ.TabIndex = 0;
            this.lblDaysTAQ.Text = "0000-00-00 to 0000-00-00";
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Location = new System.Drawing.Point(10, 34);
            this.label44.Name = "label44";
            this.label44.Padding = new System.Windows.Forms.Padding(5);
            this.label44.Size = new System.Drawing.Size(524, 53);
            this.label44.TabIndex = 8;
            this.label44.Text = "Please specify the output files and dates for each type of data (daily, monthly o" +
    "r price adjustment) you have requested.  Leaving From or To blank accepts the e" +
    "arliest and latest date, respectively.";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTaqOneOutputFile
            // 
            this.cbTaqOneOutputFile.AutoSize = true;
            this.cbTaqOneOutputFile.Checked = true;
            this.cbTaqOneOutputFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTaqOneOutputFile.Location = new System.Drawing.Point(23, 108);
            this.cbTaqOneOutputFile.Name = "cbTaqOneOutputFile";
            this.cbTaqOneOutputFile.Size = new System.Drawing.Size(177, 17);
            this.cbTaqOneOutputFile.TabIndex = 10;
            this.cbTaqOneOutputFile.Text = "Trades and Quotes in Same File";
            this.cbTaqOneOutputFile.UseVisualStyleBackColor = true;
            this.cbTaqOneOutputFile.CheckedChanged += new System.EventHandler(this.cbTaqOneOutputFile_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(379, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(144, 13);
            this.label32.TabIndex = 11;
            this.label32.Text = "Database contains days from";
            // 
            // frmFileWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(543, 481);

            this.Controls.Add(this.panelStep3TAQ);
            this.Controls.Add(this.panelStep3);
            this.Controls.Add(this.panelStep2TAQ);
            this.Controls.Add(this.panelStep2);
            this.Controls.Add(this.panelStep1d);
            this.Controls.Add(this.panelStep1);
            this.Controls.Add(this.panelStep0);
            this.Controls.Add(this.panelStep1a);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelStep1c);
            this.Controls.Add(this.panelStep1b);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFileWizard";
            this.Text = "Save-to-File Wizard";
            this.Load += new System.EventHandler(this.frmFileWizard_Load);
            this.panelStep1a.ResumeLayout(false);
            this.panelStep1a.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByTicker)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelStep0.ResumeLayout(false);
            this.panelStep1b.ResumeLayout(false);
            this.panelStep1b.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByName)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelStep1c.ResumeLayout(false);
            this.panelStep1c.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByBusiness)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelStep1d.ResumeLayout(false);
            this.panelStep1d.PerformLayout();
            this.gbNonCommon.ResumeLayout(false);
            this.gbNonCommon.PerformLayout();
            this.gbForeignBased.ResumeLayout(false);
            this.gbForeignBased.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByAll)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel1dIn4.ResumeLayout(false);
            this.panel1dIn4.PerformLayout();
            this.panel1dIn3.ResumeLayout(false);
            this.panel1dIn3.PerformLayout();
            this.panel1dAndOr34.ResumeLayout(false);
            this.panel1dAndOr34.PerformLayout();
            this.panel1dIn2.ResumeLayout(false);
            this.panel1dIn2.PerformLayout();
            this.panel1dAndOr23.ResumeLayout(false);
            this.panel1dAndOr23.PerformLayout();
            this.panel1dIn1.ResumeLayout(false);
            this.panel1dIn1.PerformLayout();
            this.panel1dAndOr12.ResumeLayout(false);
            this.panel1dAndOr12.PerformLayout();
            this.panelStep2.ResumeLayout(false);
            this.panelStep2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelStep1.ResumeLayout(false);
            this.panelStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocksByFile)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.panelStep3.ResumeLayout(false);
            this.panelStep3.PerformLayout();
            this.gbPradjSelect.ResumeLayout(false);
            this.gbMonthlySelect.ResumeLayout(false);
            this.gbMonthlySelect.PerformLayout();
            this.gbDailySelect.ResumeLayout(false);
            this.gbDailySelect.PerformLayout();
            this.panelStep2TAQ.ResumeLayout(false);
            this.panelStep2TAQ.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.panelStep3TAQ.ResumeLayout(false);
            this.panelStep3TAQ.PerformLayout();
            this.gbQuoteSelect.ResumeLayout(false);
            this.gbQuoteSelect.PerformLayout();
            this.gbTradeSelect.ResumeLayout(false);
            this.gbTradeSelect.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
