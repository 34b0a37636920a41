/*
 * Tests TAQ.Decode on helper-built date, quote and trade lines, and TAQ.Read against a zip entry.
 * Decode turns a line into a TAQ_Item of display strings in C00 onward, with C17 holding the line
 * number passed in. Read keeps quote and trade records only and reports progress once, as complete
 * and not cancelled.
 */
using System.IO;
using System.Threading;
using Xunit;

namespace PelraVio.Tests
{
    public class TaqTests
    {
        [Fact]
        public void DecodeReadsDateQuoteAndTradeLines()
        {
            TAQ_Item date = TAQ.Decode(Helpers.DateLine(20200203, "ABC", "ABC Mining Corp", "000111AA1", "Gold mining"), 0);
            Assert.Equal(new[] { "D", "2020-02-03", "ABC", "ABC Mining Corp", "000111AA1", "Gold mining" }, new[] { date.C00, date.C01, date.C02, date.C03, date.C04, date.C05 });

            TAQ_Item quote = TAQ.Decode(Helpers.Quote(93000123456789, 12345, 10250, 10500, 5, 12, true), 1);
            // The time keeps nine fractional digits, the count is grouped, and prices get a dollar
            // sign and three decimals.
            Assert.Equal(new[] { "Q", "9:30:00.123456789", "12,345", "$10.250", "$10.500", "5", "12", "Y", "", "1" },
                new[] { quote.C00, quote.C01, quote.C02, quote.C03, quote.C04, quote.C05, quote.C06, quote.C07, quote.C08, quote.C17 });

            TAQ_Item trade = TAQ.Decode(Helpers.Trade(160000000000000, 7, 10300, 1500, 7, 42, "1C0100001X"), 2);
            Assert.Equal(new[] { "T", "16:00:00.000000000", "7", "$10.300", "1,500", "007", "042", "Y", "C", "", "Y", "", "", "", "", "Y", "X", "2" },
                new[] { trade.C00, trade.C01, trade.C02, trade.C03, trade.C04, trade.C05, trade.C06, trade.C07, trade.C08, trade.C09, trade.C10, trade.C11, trade.C12, trade.C13, trade.C14, trade.C15, trade.C16, trade.C17 });

            // An unknown kind letter, a date line missing its other fields, and an empty string
            // each decode to null.
            Assert.Null(TAQ.Decode("X unknown"));
            Assert.Null(TAQ.Decode("D20200203\tABC"));
            Assert.Null(TAQ.Decode(""));
        }

        [Fact]
        public void ReadKeepsQuotesAndTradesAndReportsOnce()
        {
            string folder = Helpers.NewFolder();
            Helpers.MakeArchive(folder + "taq.zip", ("ABC/20200203.txt", string.Join("\n",
                Helpers.DateLine(20200203, "ABC", "ABC Mining Corp", "000111AA1", "Gold mining"),
                Helpers.Quote(93000000000000, 1, 10000, 10100, 1, 2, false),
                "X unknown",
                Helpers.Trade(93100000000000, 2, 10050, 100, 1, 2, "0C00000000"))));

            var reports = new System.Collections.Generic.List<TAQProgressEventArgs>();
            var taq = new TAQ(folder + "taq.zip", "ABC/20200203.txt", "TSX");
            taq.Read(new SynchronousProgress(reports), CancellationToken.None);
            Assert.Equal(new[] { "Q", "T" }, taq.Records.ConvertAll(r => r.C00));
            // The trade is the entry's fourth line and C17 is 3, so lines are numbered from zero,
            // counting the ones Read skips.
            Assert.Equal("3", taq.Records[1].C17);
            Assert.Single(reports);
            Assert.True(taq.IsComplete);
            Assert.True(reports[0].IsComplete);
            Assert.False(reports[0].IsCanceled);

            // An entry name absent from the archive gives no records and adds no report.
            var missing = new TAQ(folder + "taq.zip", "ABC/20200204.txt", "TSX");
            missing.Read(new SynchronousProgress(reports), CancellationToken.None);
            Assert.Empty(missing.Records);
            Assert.Single(reports);
        }

        /// <summary>
        /// Adds each report on the calling thread, unlike Progress&lt;T&gt;, which posts to a
        /// captured context, so the list is filled by the time Read returns.
        /// </summary>
        class SynchronousProgress : System.IProgress<TAQProgressEventArgs>
        {
            readonly System.Collections.Generic.List<TAQProgressEventArgs> reports;
            public SynchronousProgress(System.Collections.Generic.List<TAQProgressEventArgs> r) { reports = r; }
            public void Report(TAQProgressEventArgs e) { reports.Add(e); }
        }
    }
}
