using System;
using System.IO;

namespace PelraVio
{
  /// <summary>
  /// One price adjustment of a security in the data file (layout in database_item.cs).
  /// </summary>
  [Serializable] public class database_pradj_item
  {
    #region Constructors
    /// <summary>
    /// Reads record pradjRecord + n - 1, where n is 1-based.
    /// </summary>
    public database_pradj_item(string ticker, StreamReader stream, int n, long pradjRecord)
    {
      Ticker = ticker;

      string line = database_item.ReadRecord(stream, pradjRecord + n - 1);

      ExDate = Convert.ToInt32(line.Substring(0, 8));
      Dividend = Convert.ToDouble(line.Substring(8, 9));
      F1 = Convert.ToInt32(line.Substring(17, 2));
      F2 = Convert.ToInt32(line.Substring(19, 2));
      F3 = Convert.ToInt32(line.Substring(21, 2));
    }
    #endregion

    #region Parameters
    public string Ticker { get; }
    public int ExDate { get; }
    public double Dividend { get; }
    public int F1 { get; }
    public int F2 { get; }
    public int F3 { get; }
    #endregion
  } // database_pradj_item
} // PelraVio
