/*
 * Parses one fixed-width daily record of the data file into read-only values. The constructor
 * seeks to the record through database_item.ReadRecord, then cuts each field from its column range
 * and converts it. Ticker and date come from the caller, not from the record.
 */
using System;
using System.IO;

namespace PelraVio
{
  /// <summary>
  /// One day's record of a security in the data file (layout in database_item.cs).
  /// </summary>
  [Serializable] public class database_daily_item
  {
    #region Constructors
    /// <summary>
    /// Reads record dailyRecord + day - 1, where day is 1-based; date comes from the daily calendar.
    /// </summary>
    public database_daily_item(string ticker, int date, StreamReader stream, int day, long dailyRecord)
    {
      Ticker = ticker;
      Date = date;

      // Day is 1-based, so day 1 reads dailyRecord itself; for example, dailyRecord 500 and day 3
      // read record 502, starting at byte 502 * 130 = 65260.
      string line = database_item.ReadRecord(stream, dailyRecord + day - 1);

      // Substring takes a start and a width. Widths are 9, except DailyReturn at 10 and Volume at
      // 12, so each start is the previous start plus its width. A line shorter than 121 characters
      // throws here.
      OpeningPrice = Convert.ToDouble(line.Substring(0, 9));
      OpeningBid = Convert.ToDouble(line.Substring(9, 9));
      OpeningAsk = Convert.ToDouble(line.Substring(18, 9));
      ClosingPrice = Convert.ToDouble(line.Substring(27, 9));
      ClosingBid = Convert.ToDouble(line.Substring(36, 9));
      ClosingAsk = Convert.ToDouble(line.Substring(45, 9));
      High = Convert.ToDouble(line.Substring(54, 9));
      Low = Convert.ToDouble(line.Substring(63, 9));
      DailyReturn = Convert.ToDouble(line.Substring(72, 10));
      Transactions = Convert.ToInt64(line.Substring(82, 9));
      Volume = Convert.ToInt64(line.Substring(91, 12));
      Quotes = Convert.ToInt64(line.Substring(103, 9));
      QuoteChanges = Convert.ToInt64(line.Substring(112, 9));
    }
    #endregion

    #region Parameters
    public string Ticker { get; }
    public int Date { get; }
    public double OpeningPrice { get; }
    public double OpeningBid { get; }
    public double OpeningAsk { get; }
    public double ClosingPrice { get; }
    public double ClosingBid { get; }
    public double ClosingAsk { get; }
    public double High { get; }
    public double Low { get; }
    public double DailyReturn { get; }
    public long Transactions { get; }
    public long Volume { get; }
    public long Quotes { get; }
    public long QuoteChanges { get; }
    #endregion
  } // database_daily_item
} // PelraVio
