/*
 * Runs frmSaving directly, without the wizards, and checks the files written and any message boxes
 * raised. TAQ exports run over a MasterIndex; summary exports run over a read DatabaseFile with
 * daily and monthly calendars. The TAQ test reuses one info object, moving from separate trade and
 * quote files to one composite file, then to a range with no data, then to inputs that make the
 * run fail.
 */
using System.IO;
using System.Linq;
using PelraVio.Indices;
using Xunit;

namespace PelraVio.Tests
{
    public class SavingTests
    {
        /// <summary>
        /// Builds an n-long flag array with true at each listed index; for example, Fields(7, 2, 3,
        /// 6) gives false, false, true, true, false, false, true.
        /// </summary>
        static bool[] Fields(int n, params int[] on)
        {
            return Enumerable.Range(0, n).Select(on.Contains).ToArray();
        }

        [Fact]
        public void TaqExportWritesTradeQuoteAndListingFiles()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.MakeTaqFolder();
                var index = new MasterIndex(folder, "TSX");
                var info = new SaveToTaqFileInfo(index.TNB.Count);
                info.SetInclude(new[] { true, true });
                info.TradeOutput = info.QuoteOutput = true;
                info.TradeFile = folder + "trades.csv";
                info.QuoteFile = folder + "quotes.csv";
                info.TradeFrom = info.QuoteFrom = 20200203;
                info.TradeTo = info.QuoteTo = 20200204;
                // Trade fields 0, 2, 3, 4, 6 and 15 appear in the header as Time, Price, Shares,
                // Buyer, Odd Lot and Specialty Cross, after Ticker and Date.
                info.SetTradeFields(Fields(16, 0, 2, 3, 4, 6, 15));
                info.SetQuoteFields(Fields(7, 2, 3, 6));

                Assert.Empty(Helpers.ClosingMessageBoxes(() => new frmSaving(index, info).ShowDialog()));

                string[] trades = File.ReadAllLines(folder + "trades.csv");
                Assert.Equal("#Ticker,Date,Time,Price,Shares,Buyer,Odd Lot,Specialty Cross", trades[0]);
                Assert.Equal("ABC,20200203,9:31:00.000000000,10.050,1500,007,1,X", trades[1]);
                // The later trade rows are checked only by their first 12 characters, which hold
                // the ticker and the date.
                Assert.Equal(new[] { "ABC,20200204", "XYZ,20200203" }, trades.Skip(2).Select(l => l.Substring(0, 12)));
                string[] quotes = File.ReadAllLines(folder + "quotes.csv");
                Assert.Equal("#Ticker,Date,Bid Price,Ask Price,Halted", quotes[0]);
                Assert.Equal("ABC,20200203,10.010,10.100,1", quotes[2]);
                Assert.Equal(4, quotes.Length);
                // The listing gives each ticker's first and last exported day, so XYZ, with no
                // record on the range's second day, ends on its first.
                Assert.Equal(new[] { "ABC\tABC Mining Corp\tGold mining\t000111AA1\t2020-02-03\t2020-02-04", "XYZ\tXyz Oil Ltd\tOil and gas\t000999ZZ9\t2020-02-03\t2020-02-03" },
                    File.ReadAllLines(folder + "trades.lst"));

                info.TradeOutput = info.QuoteOutput = false;
                // The composite file opens with one header per record kind, marked #Trade and
                // #Quote, then mixes Q and T rows that each lead with their kind; only ABC is
                // included here.
                info.CompositeOutput = true;
                info.CompositeFile = folder + "taq.csv";
                info.CompositeFrom = 20200205;
                info.CompositeTo = 20200205;
                info.SetInclude(new[] { true, false });
                Helpers.ClosingMessageBoxes(() => new frmSaving(index, info).ShowDialog());

                Assert.Equal(new[] { "#Trade,Ticker,Date,Time,Price,Shares,Buyer,Odd Lot,Specialty Cross", "#Quote,Ticker,Date,Bid Price,Ask Price,Halted",
                    "Q,ABC,20200205,10.500,10.600,", "T,ABC,20200205,9:31:00.000000000,10.550,200,001,,0" }, File.ReadAllLines(folder + "taq.csv"));

                // A range before any data leaves only the two headers, and Subtitle shows the
                // first indexed day.
                info.CompositeFrom = info.CompositeTo = 20200101;
                var saving = new frmSaving(index, info);
                Assert.Empty(Helpers.ClosingMessageBoxes(() => saving.ShowDialog(), seconds: 10));
                Assert.Equal("2020-02-03", saving.Subtitle);
                Assert.Equal(2, File.ReadAllLines(folder + "taq.csv").Length);

                // Writing into a folder that does not exist yields one "Exception Reading TAQ"
                // message.
                info.CompositeFile = folder + "missing" + Path.DirectorySeparatorChar + "taq.csv";
                Assert.Equal(new[] { "Exception Reading TAQ" }, Helpers.ClosingMessageBoxes(() => new frmSaving(index, info).ShowDialog(), seconds: 10));

                // A new archive adds a day whose file has a date line followed by the short line
                // Q123; a fresh index picks it up, and exporting that day also yields "Exception
                // Reading TAQ".
                Helpers.MakeArchive(folder + "c.zip", ("ABC/20200206.txt", Helpers.DateLine(20200206, "ABC", "ABC Mining Corp", "000111AA1", "Gold mining") + "\nQ123"));
                info.CompositeFile = folder + "taq.csv";
                info.CompositeFrom = info.CompositeTo = 20200206;
                Assert.Equal(new[] { "Exception Reading TAQ" }, Helpers.ClosingMessageBoxes(() => new frmSaving(new MasterIndex(folder, "TSX"), info).ShowDialog(), seconds: 10));
            });
        }

        [Fact]
        public void SummaryExportWritesTheChosenFieldsAndDays()
        {
            Helpers.Ui(() =>
            {
                string folder = Helpers.NewFolder();
                var database = new DatabaseFile();
                bool completed = false;
                database.CompletedEventHandler = (s, e) => completed = true;
                // Read finishes by raising CompletedEventHandler, so the test waits for that flag
                // before exporting.
                database.Read(Helpers.DatabaseFolder);
                Assert.True(Helpers.WaitFor(() => completed));
                var daily = new DailyCalendar();
                daily.Read(Helpers.DatabaseFolder + "Daily.idx");
                var monthly = new MonthlyCalendar();
                monthly.Read(Helpers.DatabaseFolder + "Monthly.idx");

                // The first and third of four securities are included; the arrays passed to
                // frmSaving give the ABC and DEF tickers and the usage values 1 and 0 seen in the
                // rows.
                var info = new SaveToFileInfo(4);
                info.SetInclude(new[] { true, false, true, false });
                info.DailyOutput = info.MonthlyOutput = info.PradjOutput = true;
                info.DailyFile = folder + "daily.csv";
                info.MonthlyFile = folder + "monthly.csv";
                info.PradjFile = folder + "pradj.csv";
                info.DailyFrom = 20200204;
                info.DailyTo = 20200228;
                // Daily fields 0, 3 and 10 come out as OPrice, CPrice and Vol.
                info.SetDailyFields(Fields(13, 0, 3, 10));
                info.SetMonthlyFields(Fields(7, 1, 6));

                Assert.Empty(Helpers.ClosingMessageBoxes(() => new frmSaving(database, info, new[] { "ABC", "DEF" }, new[] { "1", "0" }, daily, monthly).ShowDialog()));

                Assert.Equal(new[] { "Ticker,Usage,CUSIP,Date,OPrice,CPrice,Vol", "ABC,1,000111AA1,20200204,11,11.03,10001", "ABC,1,000111AA1,20200228,12,12.03,10002",
                    "DEF,0,000222BB2,20200204,33,33.03,30003", "DEF,0,000222BB2,20200228,34,34.03,30004" }, File.ReadAllLines(folder + "daily.csv"));
                string[] months = File.ReadAllLines(folder + "monthly.csv");
                Assert.Equal("Ticker,Usage,CUSIP,Date,Return,SOS", months[0]);
                Assert.Equal("ABC,1,000111AA1,20200131,0.02,5000000", months[1]);
                Assert.Equal(6, months.Length);
                // The monthly and price-adjustment rows include January month-ends even though the
                // daily range starts in February.
                Assert.Equal(new[] { "Ticker,Usage,CUSIP,Date,Div,F1,F2,F3", "ABC,1,000111AA1,20200131,0.25,1,0,2", "DEF,0,000222BB2,20200131,0.25,1,0,2", "DEF,0,000222BB2,20200228,0.5,1,1,2" },
                    File.ReadAllLines(folder + "pradj.csv"));

                // An empty DailyCalendar in place of the read one makes the run end with one
                // "Exception Writing File" message.
                Assert.Equal(new[] { "Exception Writing File" }, Helpers.ClosingMessageBoxes(() => new frmSaving(database, info, new[] { "ABC", "DEF" }, new[] { "1", "0" }, new DailyCalendar(), monthly).ShowDialog()));
            });
        }
    }
}
