using System;
using System.IO;

namespace PelraVio
{
  /// <summary>
  /// One security of the database: its line in the ticker list and the counts and record numbers
  /// read from its header in the data file.
  ///
  /// The data file (Data.tse) is a text file of fixed-length records, one a line, each line
  /// padded with spaces to RecordLength - 2 characters and ended by CR/LF, so record n starts at
  /// byte n * RecordLength.
  ///   Record 0      database header: name in columns 0-96, format character at 110
  ///                 (a space is the standard format, anything else the wide one)
  /// For each security, from its HeaderRecord on (the wide format shifts the header by 4):
  ///   header        CUSIP in 11-19, foreign flag in 92 ('0' is domestic)
  ///   counts        StartDay 0-4, NumberOfDays 6-10, StartMonth 12-16, NumberOfMonths 18-22,
  ///                 NumberOfPriceAdjustments 24-28
  ///   daily         one a day (database_daily_item):
  ///                   0-8 OpeningPrice, 9-17 OpeningBid, 18-26 OpeningAsk, 27-35 ClosingPrice,
  ///                   36-44 ClosingBid, 45-53 ClosingAsk, 54-62 High, 63-71 Low,
  ///                   72-81 DailyReturn, 82-90 Transactions, 91-102 Volume, 103-111 Quotes,
  ///                   112-120 QuoteChanges
  ///   monthly       one a month (database_monthly_item):
  ///                   0-8 ClosingPrice, 9-18 MonthlyReturn, 19-27 EPS, 28-36 Beta,
  ///                   37-45 Transactions, 46-57 Volume, 58-69 SharesOutstanding
  ///   price adj.    one an adjustment (database_pradj_item):
  ///                   0-7 ExDate (yyyymmdd), 8-16 Dividend, 17-18 F1, 19-20 F2, 21-22 F3
  /// StartDay and StartMonth are relative numbers in the daily and monthly calendars.
  /// </summary>
  [Serializable] public class database_item : IComparable
  {
    #region Variables
    /// <summary>
    /// Length of one record of the data file in bytes, CR/LF included.
    /// </summary>
    public const int RecordLength = 130;
    #endregion

    #region Methods
    /// <summary>
    /// Reads record n of the data file, seeking past the stream's buffer.
    /// </summary>
    public static string ReadRecord(StreamReader stream, long n)
    {
      stream.BaseStream.Seek(n * RecordLength, SeekOrigin.Begin);
      stream.DiscardBufferedData();
      return stream.ReadLine();
    }

    /// <summary>
    /// The items keep no shared state, so there is nothing to restart.
    /// </summary>
    public static void Reset()
    {
    }

    /// <summary>
    /// Orders by ticker, then by usage index.
    /// </summary>
    public int CompareTo(object b)
    {
      if (b == null)
        return 1;

      database_item that = b as database_item;
      if (that == null)
        throw new ArgumentException("object is not a database_item");

      if (Ticker != that.Ticker)
        return Ticker.CompareTo(that.Ticker);

      return UsageIdx.CompareTo(that.UsageIdx);
    }
    #endregion

    #region Parameters
    public string Ticker { get; set; }
    public uint UsageIdx { get; set; }
    public long HeaderRecord { get; set; }
    public long HeaderOffset
    {
      get
      {
        return HeaderRecord * RecordLength;
      }
    }
    public string Name { get; set; }
    public string NatureOfBusiness { get; set; }
    public bool IsCommon { get; set; }
    public string CUSIP { get; set; }
    public bool IsForeign { get; set; }
    public int StartDay { get; set; }
    public int NumberOfDays { get; set; }
    public long DailyRecord { get; set; }
    public int StartMonth { get; set; }
    public int NumberOfMonths { get; set; }
    public long MonthlyRecord { get; set; }
    public int NumberOfPriceAdjustments { get; set; }
    public long PriceAdjustmentRecord { get; set; }
    #endregion
  } // database_item
} // PelraVio
