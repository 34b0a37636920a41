/*
 * Holds the export choices for trade, quote and composite output of trade-and-quote data: included
 * items, chosen trade and quote fields, file names, output flags and from/to bounds. Init sizes
 * the include flags to n and clears the rest, and the setters copy caller arrays into the stored
 * ones.
 */
namespace PelraVio
{
    public class SaveToTaqFileInfo
    {
        /// <summary>
        /// Each Init replaces this with a fresh array, so references taken earlier no longer track
        /// this object.
        /// </summary>
        public bool[] Include { get; private set; }
        public bool[] TradeFields { get; private set; } = new bool[nTradeFields];
        public bool[] QuoteFields { get; private set; } = new bool[nQuoteFields];
        public bool TradeOutput { get; set; }
        public bool QuoteOutput { get; set; }
        public bool CompositeOutput { get; set; }
        public string TradeFile { get; set; }
        public string QuoteFile { get; set; }
        public string CompositeFile { get; set; }
        public int TradeFrom { get; set; }
        public int TradeTo { get; set; }
        public int QuoteFrom { get; set; }
        public int QuoteTo { get; set; }
        public int CompositeFrom { get; set; }
        public int CompositeTo { get; set; }
        public int NTradeFields { get; } = nTradeFields;
        public int NQuoteFields { get; } = nQuoteFields;
        /// <summary>
        /// These are constants because they size the field arrays in the property initializers
        /// above. Each must match the length of the matching names array: 16 trade and 7 quote.
        /// </summary>
        public const int nTradeFields = 16, nQuoteFields = 7; // number of fields in TAQ trade and quote data records
        public string[] TradeFieldNames { get; } = new string[] { "Time", "Sequence Number", "Price", "Shares", "Buyer", "Seller", "Odd Lot", "Trade Session", "Cancellation", "Cancelled", "Correction", "Delayed Delivery", "Cash", "Non Net", "Special Terms", "Specialty Cross" };
        public string[] QuoteFieldNames { get; } = new string[] { "Time", "Sequence Number", "Bid Price", "Ask Price", "Bid Size", "Ask Size", "Halted" };
        public SaveToTaqFileInfo(int n)
        {
            Init(n);
        }
        public void Init(int n)
        {
            Include = new bool[n];
            for (int i = 0; i < n; i++)
            {
                Include[i] = false;
            }
            TradeOutput = QuoteOutput = CompositeOutput = false;
            TradeFile = QuoteFile = CompositeFile = "";
            TradeFrom = TradeTo = QuoteFrom = QuoteTo = CompositeFrom = CompositeTo = 0;
            for (int i = 0; i < nTradeFields; i++)
            {
                TradeFields[i] = false;
            }
            for (int i = 0; i < nQuoteFields; i++)
            {
                QuoteFields[i] = false;
            }
        }
        public void SetInclude(bool[] i)
        {
            // A shorter i leaves the later include flags as they were. A longer i throws
            // IndexOutOfRangeException.
            for (int j = 0; j < i.Length; j++)
            {
                Include[j] = i[j];
            }
        }
        public void SetTradeFields(bool[] i)
        {
            // Copies exactly 16 flags, so i needs at least 16 entries. The quote setter below
            // needs at least 7.
            for (int j = 0; j < nTradeFields; j++)
            {
                TradeFields[j] = i[j];
            }
        }
        public void SetQuoteFields(bool[] i)
        {
            for (int j = 0; j < nQuoteFields; j++)
            {
                QuoteFields[j] = i[j];
            }
        }
    }
}
