using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PelraVio
{
  /// <summary>
  /// List of daily calendar elements
  ///     .day[i] Where i is between 0 and count_days-1
  ///         relative        Relative day number, 1 on earliest
  ///         date
  ///         tsx             S&P/TSX Composite Index (formerly TSE 300)
  ///         tsx_total_rt    Total return version of TSX index
  ///         subindices[]    TSX sub-indices 1 through 14
  ///         call_loan_rate
  ///         fx_rate
  ///         zendavik_equal     Column  CFM Return Calculation Device indices
  ///         zendavik_value     ------  ------------------------------------------
  ///         zendavik_equal_u2        1  "Equal   Weighted", totalled across all tickers
  ///         zendavik_value_u2        2  "Value   Weighted"  totalled across all tickers
  ///         zendavik_equal_o2        3  "Equal   Weighted" under 2 years old
  ///         zendavik_value_o2        4  "Value   Weighted" under 2 years old
  ///                               5  "Equal   Weighted" over 2 years old
  ///                               6  "Value   Weighted" over 2 years old
  /// 
  /// Dates are retrieved from Daily Calendar file
  /// </summary>
  [Serializable] public class DailyCalendar
  {
    #region Variables
    int          count_days        = 0;
    long         earliest          = 0;
    long         latest            = 0;
    bool         isInitialized     = false;
    string       filename          = null;
    List<daily_calendar_item> days = new List<daily_calendar_item>();
    int          current_line      = 0;
    const int    line_length       = 360; /* in characters, not including CR/LF */
    #endregion

    #region Constructors
    public DailyCalendar()
    {
      isInitialized = false;
    }

    public DailyCalendar(string name)
    {
      isInitialized = false;
      filename = name;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Read the file and parse into structure.  Returns the number of records.
    /// </summary>
    /// <param name="name">Full name of the daily calendar file</param>
    /// <returns></returns>
    public int Read(string name)
    {
      isInitialized = false;

      if (name == null)
        throw new ArgumentNullException("name", "File name is not defined (null) in call to DailyCalendar.Read(name)");

      filename = name;
      return Read();
    }

    /// <summary>
    /// Read the file referenced in member variable .filename
    /// Returns the number of days.
    /// </summary>
    /// <returns></returns>
    public int Read()
    {
      string line;
      int index = 0;
      int extra_length=0;

      isInitialized = false;

      if (filename == null)
        throw new ArgumentNullException("filename", "File name is not defined (null) in call to DailyCalendar.Read()");

      try
      {
        using (StreamReader input = new StreamReader(filename))
        {
          count_days = 0;
          days.Clear();

          while ((line = input.ReadLine()) != null)
          {
            if (line.Length == line_length)
              extra_length = 0;
            else if (line.Length == line_length + 2)
              extra_length = 2;
            else
              throw new ArgumentException("Line length error in daily calendar");

            days.Add(new daily_calendar_item());
            days[count_days].RelativeDay = Convert.ToInt32(line.Substring(0, 5));
            days[count_days].Date = Convert.ToInt32(line.Substring(5, 7 + extra_length));
            days[count_days].TSXPriceIndex = Convert.ToDouble(line.Substring(12 + extra_length, 9));
            days[count_days].TSXTotalReturnIndex = Convert.ToDouble(line.Substring(21 + extra_length, 9));
            index = 30;
            for (int i = 0; i < daily_calendar_item.SubIndexCount; i++)
            {
              days[count_days].SetSubIndex_PriceIndex(i, Convert.ToDouble(line.Substring(index + extra_length, 9))); index += 9;
              days[count_days].SetSubIndex_TotalReturnIndex(i, Convert.ToDouble(line.Substring(index + extra_length, 9))); index += 9;
            }

            days[count_days].CallLoanRate = Convert.ToDouble(line.Substring(282 + extra_length, 9));
            days[count_days].FXRate = Convert.ToDouble(line.Substring(291 + extra_length, 9));
            days[count_days].ZENDAVIKEqualWeighted = Convert.ToDouble(line.Substring(300 + extra_length, 10));
            days[count_days].ZENDAVIKValueWeighted = Convert.ToDouble(line.Substring(310 + extra_length, 10));
            days[count_days].ZENDAVIKEqualWeightedUnder2 = Convert.ToDouble(line.Substring(320 + extra_length, 10));
            days[count_days].ZENDAVIKValueWeightedUnder2 = Convert.ToDouble(line.Substring(330 + extra_length, 10));
            days[count_days].ZENDAVIKEqualWeightedOver2 = Convert.ToDouble(line.Substring(340 + extra_length, 10));
            days[count_days].ZENDAVIKValueWeightedOver2 = Convert.ToDouble(line.Substring(350 + extra_length, 10));

            count_days++;
          }
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("The Daily Calendar file could not be read:\n\n" + e.Message, "Daily Calendar Line: " + count_days.ToString("N0"));
        Reset();
        return 0;
      }

      // Just to make sure.
      days.Sort();

      current_line = count_days > 0 ? 0 : -1;
      earliest = count_days > 0 ? days[0].Date : 0;
      latest = count_days > 0 ? days[count_days - 1].Date : 0;

      isInitialized = true;
      return count_days;
    }

    public override string ToString()
    {
      return string.Format("DailyCalendar:{0}, IsInitialized:{1}, Count:{2:N0}, Earliest:{3}, Latest:{4}\nBase: {5}",
        FileName, IsInitialized, Count, Earliest, Latest, base.ToString());
    }

    /// <summary>
    /// Returns the next DailyCalendar_item in the sequence.
    /// </summary>
    /// <returns></returns>
    public daily_calendar_item Next()
    {
      if (current_line < 0 || count_days < 1)
        return null;

      if (current_line == count_days - 1) // the last one
        return days[current_line];
      else
        return days[++current_line];
    }

    public daily_calendar_item Previous()
    {
      if (current_line < 0 || count_days < 1)
        return null;

      if (current_line == 0)
        return days[0];
      else
        return days[--current_line];
    }

    public daily_calendar_item Get(int n)
    {
      if (n < 0 || n >= count_days)
        throw new ArgumentOutOfRangeException();

      current_line = n;
      return days[n];
    }

    /// <summary>
    /// Returns an item from the data structure.
    /// </summary>
    /// <param name="n"></param>
    /// <returns></returns>
    public daily_calendar_item GetRelative(long n)
    {
      if (n < 1 || n > count_days)
        throw new ArgumentOutOfRangeException();

      return days[(int)n-1];
    }

    public daily_calendar_item First()
    {
      if (count_days < 1)
        return null;

      return Get(0);
    }

    public daily_calendar_item Last()
    {
      if (count_days < 1)
        return null;

      return Get(count_days - 1);
    }

    /// <summary>
    /// Resets everything to default
    /// </summary>
    public void Reset()
    {
      isInitialized = false;
      filename = null;
      days.Clear();
      count_days = 0;
      current_line = -1;
    }

    /// <summary>
    /// Provide the date, and this method will find the daily_calendar_item
    /// that either was on that date, or comes before it closest
    /// to the date.  After calling this method, the results of 
    /// calls to Next() and Previous() are unpredictable and likely
    /// meaningless for aplications using them.
    /// </summary>
    /// <param name="d"></param>
    /// <returns></returns>
    public daily_calendar_item Find(long d)
    {
      if (d < 0 || count_days <= 0)
        throw new ArgumentOutOfRangeException();

      if (d < days[0].Date)
        return null;

      int j = 0;
      for (; j < count_days; j++)
      {
        if (days[j].Date > d)
          break;
      }

      current_line = j - 1;
      return days[j - 1];
    }
    #endregion

    #region Parameters
    public int Count
    {
      get
      {
        if (!isInitialized)
          return 0;

        return count_days;
      }
    }

    public bool IsInitialized
    {
      get
      {
        return isInitialized;
      }
    }

    public int CurrentLine
    {
      get
      {
        return current_line;
      }
    }

    public long Earliest
    {
      get
      {
        return earliest;
      }
    }

    public long Latest
    {
      get
      {
        return latest;
      }
    }

    public string FileName
    {
      get
      {
        return filename;
      }
    }
    #endregion
  }
}
