/*
 * Opens frmMain over copies of the test database and drives the Save-to-File wizards through
 * reflection. The tests set private controls, call step handlers, and fill the wizard's info
 * object before closing it with OK or Cancel. ClosingMessageBoxes runs the wizard callback and
 * returns a list naming any message boxes that appeared, so an empty result means none did. The
 * checks cover menu items enabled for the loaded data, date validation, list filters in the
 * combine step, the files written, and the TAQ view in the main form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelraVio.Tests
{
    public class SaveToFileTests
    {
        [Fact]
        public void SaveToFileExportsTheSecuritiesChosenInTheWizard()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.CopyOfDatabase();
                string warning = null;
                using (frmMain form = Helpers.OpenMain(folder))
                {
                    // Without TAQ data in this copy, the general export is enabled and the TSX one
                    // is not.
                    Assert.True(Helpers.Get<ToolStripMenuItem>(form, "saveToFileToolStripMenuItem").Enabled);
                    Assert.False(Helpers.Get<ToolStripMenuItem>(form, "saveTSXToFileToolStripMenuItem").Enabled);
                    Assert.Empty(Helpers.ClosingMessageBoxes(() => Helpers.Call(form, "SaveToFile"), wizard =>
                    {
                        // Jumps straight to step 2 and advances; the unparseable start date "March
                        // 2" leaves "Invalid date." in the warning label on the next step.
                        Helpers.Call(wizard, "ShowPanel", Helpers.Get<Panel>(wizard, "panelStep2"));
                        Helpers.Call(wizard, "bnNext_Click", null, System.EventArgs.Empty);
                        Helpers.Get<Label>(wizard, "lblDailyOutput").Text = folder + "daily.csv";
                        Helpers.Get<TextBox>(wizard, "tbDailyFrom").Text = "March 2";
                        Helpers.Call(wizard, "bnNext_Click", null, System.EventArgs.Empty);
                        warning = Helpers.Get<Label>(wizard, "lblWarning").Text;
                        // The info object is then set directly: the last two of the four listed
                        // securities, daily output from the chosen day, and one daily field, index
                        // 3 of 13.
                        var info = Helpers.Get<SaveToFileInfo>(wizard, "saveInfo");
                        Assert.Equal(4, info.Include.Length);
                        info.SetInclude(new[] { false, false, true, true });
                        info.DailyOutput = true;
                        info.DailyFile = folder + "daily.csv";
                        info.DailyFrom = 20200302;
                        info.SetDailyFields(Enumerable.Range(0, 13).Select(i => i == 3).ToArray());
                        wizard.DialogResult = DialogResult.OK;
                    }));
                }
                Assert.Equal("Invalid date.", warning);
                // Each row holds ticker, usage, CUSIP and date, then the single chosen field,
                // CPrice.
                Assert.Equal(new[] { "Ticker,Usage,CUSIP,Date,CPrice", "DEF,0,000222BB2,20200302,35.03", "GHI,0,G00333CC3,20200302,44.03" }, File.ReadAllLines(folder + "daily.csv"));
            });
        }

        [Fact]
        public void ChoosingAListInTheCombineStepShowsItsSecurities()
        {
            Helpers.Ui(() =>
            {
                string[] tickers = null, offered = null;
                string count = null;
                using (frmMain form = Helpers.OpenMain(Helpers.CopyOfDatabase()))
                {
                    Assert.Empty(Helpers.ClosingMessageBoxes(() => Helpers.Call(form, "SaveToFile"), wizard =>
                    {
                        // Typing D filters the securities grid to tickers starting with D, and
                        // choosing Ticker as the first list leaves only DEF with a count of 1.
                        Helpers.Get<TextBox>(wizard, "tbTickerStarts").Text = "D";
                        Helpers.Get<ComboBox>(wizard, "cb1dList1").SelectedItem = "Ticker";
                        tickers = Helpers.Get<DataGridView>(wizard, "dgvStocksByAll").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value as string).ToArray();
                        count = Helpers.Get<Label>(wizard, "lblSelectedCount").Text;
                        // The second list offers a blank entry and the remaining choices, without
                        // Ticker, which the first list already holds.
                        offered = Helpers.Get<ComboBox>(wizard, "cb1dList2").Items.Cast<string>().ToArray();
                        wizard.DialogResult = DialogResult.Cancel;
                    }));
                }
                Assert.Equal(new[] { "DEF" }, tickers);
                Assert.Equal("1", count);
                Assert.Equal(new[] { "", "Files", "Name", "Business" }, offered);
            });
        }

        [Fact]
        public void SaveTsxToFileExportsTheTickersChosenInTheWizard()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.CopyOfDatabaseWithTaq();
                using (frmMain form = Helpers.OpenMain(folder))
                {
                    // With this copy's TAQ data loaded, the TSX item is enabled and the TSXV one
                    // is not.
                    Assert.True(Helpers.Get<ToolStripMenuItem>(form, "saveTSXToFileToolStripMenuItem").Enabled);
                    Assert.False(Helpers.Get<ToolStripMenuItem>(form, "saveTSXVToFileToolStripMenuItem").Enabled);
                    Assert.Empty(Helpers.ClosingMessageBoxes(() => Helpers.Call(form, "SaveTaqToFile", form.TSXIndex), wizard =>
                    {
                        Assert.Equal("Save-to-File Wizard (TSX TAQ Data)", wizard.Text);
                        var info = Helpers.Get<SaveToTaqFileInfo>(wizard, "saveTaqInfo");
                        // Picks the second of two tickers and one trade field, index 2 of 16, over
                        // a three-day range. The CSV gets a '#'-prefixed header with Ticker and
                        // Date ahead of the chosen field. A .lst file beside it holds one
                        // tab-separated line per ticker with name, business, CUSIP, and the first
                        // and last exported days.
                        info.SetInclude(new[] { false, true });
                        info.TradeOutput = true;
                        info.TradeFile = folder + "trades.csv";
                        info.TradeFrom = 20200203;
                        info.TradeTo = 20200205;
                        info.SetTradeFields(Enumerable.Range(0, 16).Select(i => i == 2).ToArray());
                        wizard.DialogResult = DialogResult.OK;
                    }));
                }
                Assert.Equal(new[] { "#Ticker,Date,Price", "XYZ,20200203,4.900", "XYZ,20200205,5.000" }, File.ReadAllLines(folder + "trades.csv"));
                Assert.Equal(new[] { "XYZ\tXyz Oil Ltd\tOil and gas\t000999ZZ9\t2020-02-03\t2020-02-05" }, File.ReadAllLines(folder + "trades.lst"));
            });
        }

        [Fact]
        public void TheTaqWizardStepsSaveQuotesAlone()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.CopyOfDatabaseWithTaq();
                string warning = null;
                using (frmMain form = Helpers.OpenMain(folder))
                {
                    Assert.Empty(Helpers.ClosingMessageBoxes(() => Helpers.Call(form, "SaveTaqToFile", form.TSXIndex), wizard =>
                    {
                        // Walks the steps by hand: Ticker in step 1d, trades off, and a quote file
                        // named. "Feb 4" is refused with "Invalid date.", the numeric form is then
                        // accepted, and that last Next call runs the export without DialogResult
                        // being set.
                        Helpers.Call(wizard, "ShowPanel", Helpers.Get<Panel>(wizard, "panelStep1d"));
                        Helpers.Get<ComboBox>(wizard, "cb1dList1").SelectedItem = "Ticker";
                        Helpers.Call(wizard, "bnNext_Click", null, System.EventArgs.Empty);
                        Helpers.Get<RadioButton>(wizard, "rb2TradeNone").Checked = true;
                        Helpers.Call(wizard, "bnNext_Click", null, System.EventArgs.Empty);
                        Helpers.Get<Label>(wizard, "lblQuoteOutput").Text = folder + "quotes.csv";
                        Helpers.Get<TextBox>(wizard, "tbQuoteFrom").Text = "Feb 4";
                        Helpers.Call(wizard, "bnNext_Click", null, System.EventArgs.Empty);
                        warning = Helpers.Get<Label>(wizard, "lblWarning").Text;
                        Helpers.Get<TextBox>(wizard, "tbQuoteFrom").Text = "20200204";
                        Helpers.Call(wizard, "bnNext_Click", null, System.EventArgs.Empty);
                    }));
                }
                Assert.Equal("Invalid date.", warning);
                // With no quote fields chosen through the info object, every quote column is
                // written, starting from the accepted day.
                Assert.Equal(new[] { "#Ticker,Date,Time,Sequence Number,Bid Price,Ask Price,Bid Size,Ask Size,Halted", "ABC,20200204,9:30:00.000000000,1,10.400,10.500,2,3,",
                    "ABC,20200205,9:30:00.000000000,1,10.500,10.600,2,3," }, File.ReadAllLines(folder + "quotes.csv"));
            });
        }

        [Fact]
        public void TheTaqViewsReadTheDayOfTheDateBox()
        {
            Helpers.Ui(() =>
            {
                using (frmMain form = Helpers.OpenMain(Helpers.CopyOfDatabaseWithTaq()))
                {
                    var grid = Helpers.Get<DataGridView>(form, "dgvData");
                    var status = Helpers.Get<ToolStripStatusLabel>(form, "tsslStatus");
                    // Setting the date and choosing TSX loads that day's TAQ records for ABC into
                    // dgvData: two quotes, then a trade, across 18 columns.
                    Helpers.Get<TextBox>(form, "tbDate").Text = "20200203";
                    Helpers.Get<RadioButton>(form, "rbTSX").Checked = true;
                    Assert.True(Helpers.WaitFor(() => grid.Rows.Count > 0));
                    Assert.Equal(new[] { "Q", "Q", "T" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["C00"].Value));
                    // The trade row shows Decode's display forms: a dollar price with three
                    // decimals, a grouped share count and zero-padded codes.
                    Assert.Equal(new[] { "T", "9:31:00.000000000", "3", "$10.050", "1,500", "007", "042" }, Enumerable.Range(0, 7).Select(c => grid.Rows[2].Cells[c].Value));
                    Assert.Equal(18, grid.Columns.Count);

                    // End moves the date box to a later day with no TSX TAQ for ABC, so the grid
                    // empties and the status names that day.
                    Helpers.Call(form, "tbDate_KeyDown", null, new KeyEventArgs(Keys.End));
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Equal("No TSX TAQ data for ABC on 2020-03-02.", status.Text);

                    // No TAQ is loaded for TSXV, which gives a different message.
                    Helpers.Get<RadioButton>(form, "rbTSXV").Checked = true;
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Equal("No TAQ data are loaded for this exchange.", status.Text);
                }
            });
        }
    }
}
