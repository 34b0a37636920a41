using System;
using System.IO;

namespace PelraVio
{
  /// <summary>
  /// One month's record of a security in the data file (layout in database_item.cs).
  /// </summary>
  [Serializable] public class database_monthly_item
  {
    #region Constructors
    /// <summary>
    /// Reads record monthlyRecord + month - 1, where month is 1-based; date comes from the monthly
    /// calendar.
    /// </summary>
    public database_monthly_item(string ticker, int date, StreamReader stream, int month, long monthlyRecord)
    {
      Ticker = ticker;
      Date = date;

      string line = database_item.ReadRecord(stream, monthlyRecord + month - 1);

      ClosingPrice = Convert.ToDouble(line.Substring(0, 9));
      MonthlyReturn = Convert.ToDouble(line.Substring(9, 10));
      EPS = Convert.ToDouble(line.Substring(19, 9));
      Beta = Convert.ToDouble(line.Substring(28, 9));
      Transactions = Convert.ToInt64(line.Substring(37, 9));
      Volume = Convert.ToInt64(line.Substring(46, 12));
      SharesOutstanding = Convert.ToInt64(line.Substring(58, 12));
    }
    #endregion

    #region Parameters
    public string Ticker { get; }
    public int Date { get; }
    public double ClosingPrice { get; }
    public double MonthlyReturn { get; }
    public double EPS { get; }
    public double Beta { get; }
    public long Transactions { get; }
    public long Volume { get; }
    public long SharesOutstanding { get; }
    #endregion
  } // database_monthly_item
} // PelraVio
