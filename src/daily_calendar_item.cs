/*
 * Holds one day of the daily calendar: a date, a relative day number, and index, rate and return
 * values that each setter range-checks as it is assigned. The fourteen sub-indices are kept in two
 * parallel arrays of price and total-return values, reached through index-checked get and set
 * methods. Two static tables give old and new display names for the same fourteen positions. Items
 * order by date alone through CompareTo, which is what DailyCalendar relies on when it sorts the
 * days it parses.
 */
using System;

namespace PelraVio
{
  /// <summary>
  /// One day's record in the daily calendar.
  /// </summary>
  [Serializable] public class daily_calendar_item : IComparable
  {
    #region Variables
    long date = 0;
    int  relative = 0;

    double  tsx_price_index = 0.0;
    double  tsx_total_return_index = 0.0;
    /// <summary>
    /// Sizes both sub-index arrays and both name tables; every sub-index accessor checks its
    /// argument against it, so valid positions are 0 through 13.
    /// </summary>
    const int sub_index_count = 14;
    double[] subindex_price_index = new double[sub_index_count];
    double[] subindex_total_return_index = new double[sub_index_count];

    double call_loan_rate = 0.0;
    double fx_rate = 0.0;

    double zendavik_equal_weighted = 0.0;
    double zendavik_value_weighted = 0.0;
    double zendavik_equal_weighted_under_2 = 0.0;
    double zendavik_value_weighted_under_2 = 0.0;
    double zendavik_equal_weighted_over_2 = 0.0;
    double zendavik_value_weighted_over_2 = 0.0;

    /// <summary>
    /// Names returned by GetOldSubIndexName. Entry i labels the same array slot as entry i of
    /// new_sub_names, and the bound check in both lookups assumes each table has exactly
    /// sub_index_count entries.
    /// </summary>
    static string[] old_sub_names = 
    {
      "Metals & Minerals",
      "Gold & Silver",
      "Oil & Gas",
      "Paper & Forest Products",
      "Consumer Products",
      "Industrial Products",
      "Real Estate & Constuct.",
      "Transportation & Env.",
      "Pipelines",
      "Utilities",
      "Communications & Media",
      "Merchandising",
      "Financial Services",
      "Conglomerates"
    };

    /// <summary>
    /// Names returned by GetSubIndexName, by the same positions.
    /// </summary>
    static string[] new_sub_names =
    {
      "Energy Sector",
      "Materials Sector",
      "Industrials Sector",
      "Consumer Discretionary Sector",
      "Consumer Staples Sector",
      "Health Care Sector",
      "Financials Sector",
      "Information Technology Sector",
      "Telecommunication Services Sector",
      "Utilities Sector",
      "S&P/TSX 60",
      "S&P/TSX Canadian Midcap",
      "S&P/TSX Canadian Smallcap",
      "S&P/TSX Venture Composite"
    };
    #endregion

    #region Constructors
    /// <summary>
    /// Field initializers have already allocated both sub-index arrays before this body runs, so
    /// the loop only zeroes their slots. Every value starts at zero, including Date, a value the
    /// Date setter itself would reject.
    /// </summary>
    public daily_calendar_item()
    {
      date = 0;
      relative = 0;

      tsx_price_index = 0.0;
      tsx_total_return_index = 0.0;

      for (int i = 0; i < sub_index_count; i++)
        subindex_price_index[i] = subindex_total_return_index[i] = 0.0;

      call_loan_rate = 0.0;
      fx_rate = 0.0;

      zendavik_equal_weighted_over_2 = zendavik_equal_weighted_under_2 = zendavik_equal_weighted = 0.0;
      zendavik_value_weighted_over_2 = zendavik_value_weighted_under_2 = zendavik_value_weighted = 0.0;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Static, so no instance is needed; an index outside 0..13 throws before the table is read.
    /// </summary>
    public static string GetSubIndexName(int i)
    {
      if (i < 0 || i >= sub_index_count)
        throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");

      return new_sub_names[i];
    }

    public static string GetOldSubIndexName(int i)
    {
      if (i < 0 || i >= sub_index_count)
        throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");

      return old_sub_names[i];
    }

    public double GetSubIndex_PriceIndex(int i)
    {
      if (i < 0 || i >= sub_index_count)
        throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");

      return subindex_price_index[i];
    }

    public void SetSubIndex_PriceIndex(int i, double index)
    {
      if (i < 0 || i >= sub_index_count)
        throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");

      // Negative values are refused except exactly -9.00, which is stored as given. The TSX, call
      // loan and FX setters below follow the same rule, so a reader of these values must allow for
      // -9.00 as well as non-negative numbers.
      if (index < 0.0 && index != -9.00)
        throw new ArgumentOutOfRangeException("Sub-index value must be greather than 0.0");

      subindex_price_index[i] = index;
    }

    public double GetSubIndex_TotalReturnIndex(int i)
    {
      if (i < 0 || i >= sub_index_count)
        throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");

      return subindex_total_return_index[i];
    }

    public void SetSubIndex_TotalReturnIndex(int i, double index)
    {
      if (i < 0 || i >= sub_index_count)
        throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");

      if (index < 0.0 && index != -9.00)
        throw new ArgumentOutOfRangeException("Sub-index value must be greather than 0.0");

      subindex_total_return_index[i] = index;
    }

    /// <summary>
    /// Compares two daily_calendar_item objects based on their date.
    /// </summary>
    /// <param name="b"></param>
    /// <returns></returns>
    public int CompareTo(object b)
    {
      // A null argument counts as smaller, so this item returns 1; any other type throws instead
      // of comparing. Only dates are compared, so two items with the same date compare equal
      // whatever their other values, and a sort may place them in either order.
      if (b == null || b is daily_calendar_item)
      {
        daily_calendar_item secondItem;
        if (b == null)
          return 1;

        secondItem = (daily_calendar_item)b;
        if (this.date == secondItem.date)
          return 0;
        else if (this.date < secondItem.date)
          return -1;
        else
          return 1;
      }
      else
        throw new ArgumentException("object is not a daily_calendar_item");
    }
    #endregion

    #region Parameters
    /// <summary>
    /// Dates with a two-digit year are expanded as part of the data input process:
    /// 20000000 is added to any date below 500000, and 19000000 to any date
    /// in the range 500000 to 999999.
    /// </summary>
    public long Date
    {
      get
      {
        return date;
      }

      set
      {
        // Expands two-digit-year dates before the range check. Traced: 850102 becomes 19850102 and
        // 120315 becomes 20120315, while eight-digit values pass untouched. The first branch's
        // result is above 20000000, so it never feeds the second. Zero and negative values skip
        // both branches and fail the 19750101 check, so a stored date is at least 19750101.
        if (value > 0 && value < 500000)
          value += 20000000;

        if (value >= 500000 && value < 999999)
          value += 19000000;

        if (value < 19750101)
            throw new ArgumentOutOfRangeException("Date cannot be less than 19750101");

        date = value;
      }
    }

    public int RelativeDay
    {
      get
      {
        return relative;
      }

      set
      {
        // Zero or negative values throw, so a calendar line whose first column is 0 stops
        // DailyCalendar.Read, which then reports the error and resets.
        if (value < 1)
          throw new ArgumentOutOfRangeException("RelativeDay cannot be less than 1");

        relative = value;
      }
    }

    /// <summary>
    /// S&P/TSX Composite Index
    /// </summary>
    public double TSXPriceIndex
    {
      get
      {
        return tsx_price_index;
      }

      set
      {
        if (value < 0.0 && value != -9.00)
          throw new ArgumentOutOfRangeException("TSXPriceIndex cannot be less than 0.0");

        tsx_price_index = value;
      }
    }

    /// <summary>
    /// Total return version of TSX Composite, called S&P/TSX Composite Total Return Index
    /// </summary>
    public double TSXTotalReturnIndex
    {
      get
      {
        return tsx_total_return_index;
      }

      set
      {
        if (value < 0.0 && value != -9.00)
          throw new ArgumentOutOfRangeException("TSXTotalReturnIndex cannot be less than 0.0");

        tsx_total_return_index = value;
      }
    }

    /// <summary>
    /// Returns the count of sub-indices in DailyCalendar data structures
    /// </summary>
    public static int SubIndexCount
    {
      // Static, so DailyCalendar.Read can loop over the sub-index columns without an instance.
      get
      {
        return sub_index_count;
      }
    }

    public double CallLoanRate
    {
      get
      {
        return call_loan_rate;
      }

      set
      {
        if (value < 0.0 && value != -9.00)
          throw new ArgumentOutOfRangeException("CallLoanRate cannot be less than 0.0");

        call_loan_rate = value;
      }
    }

    public double FXRate
    {
      get
      {
        return fx_rate;
      }

      set
      {
        if (value < 0.0 && value != -9.00)
          throw new ArgumentOutOfRangeException("FXRate cannot be less than 0.0");

        fx_rate = value;
      }
    }

    /// <summary>
    /// CFM-RC Equally Weighted Index value summed across all securities
    /// </summary>
    public double ZENDAVIKEqualWeighted
    {
      get
      {
        return zendavik_equal_weighted;
      }

      set
      {
        // The six return setters use a floor of -1.00 instead of 0.0: values from -1.00 upward are
        // stored, as is exactly -9.00, and anything else below -1.00 throws. For example, -0.35 is
        // accepted here but CallLoanRate would refuse it.
        if (value < -1.00 && value != -9.00)
          throw new ArgumentOutOfRangeException("ZENDAVIKEqualWeighted cannot be less than -100%");

        zendavik_equal_weighted = value;
      }
    }

    /// <summary>
    /// CFM-RC Value Weighted Index value summed across all securities
    /// </summary>
    public double ZENDAVIKValueWeighted
    {
      get
      {
        return zendavik_value_weighted;
      }

      set
      {
        if (value < -1.00 && value != -9.00)
          throw new ArgumentOutOfRangeException("ZENDAVIKValueWeighted cannot be less than -100%");

        zendavik_value_weighted = value;
      }
    }

    /// <summary>
    /// CFM-RC Equally Weighted Index value summed from securities in the database under 2 years since first appearance
    /// </summary>
    public double ZENDAVIKEqualWeightedUnder2
    {
      get
      {
        return zendavik_equal_weighted_under_2;
      }

      set
      {
        if (value < -1.00 && value != -9.00)
          throw new ArgumentOutOfRangeException("ZENDAVIKEqualWeightedUnder2 cannot be less than -100%");

        zendavik_equal_weighted_under_2 = value;
      }
    }

    /// <summary>
    /// CFM-RC Value Weighted Index value summed from  securities in the database under 2 years since first appearance
    /// </summary>
    public double ZENDAVIKValueWeightedUnder2
    {
      get
      {
        return zendavik_value_weighted_under_2;
      }

      set
      {
        if (value < -1.00 && value != -9.00)
          throw new ArgumentOutOfRangeException("ZENDAVIKValueWeightedUnder2 cannot be less than -100%");

        zendavik_value_weighted_under_2 = value;
      }
    }

    /// <summary>
    /// CFM-RC Equally Weighted Index value summed from  securities in the database over 2 years since first appearance
    /// </summary>
    public double ZENDAVIKEqualWeightedOver2
    {
      get
      {
        return zendavik_equal_weighted_over_2;
      }

      set
      {
        if (value < -1.00 && value != -9.00)
          throw new ArgumentOutOfRangeException("ZENDAVIKEqualWeightedOver2 cannot be less than -100%");

        zendavik_equal_weighted_over_2 = value;
      }
    }

    /// <summary>
    /// CFM-RC Value Weighted Index value summed from  securities in the database over 2 years since first appearance
    /// </summary>    
    public double ZENDAVIKValueWeightedOver2
    {
      get
      {
        return zendavik_value_weighted_over_2;
      }

      set
      {
        if (value < -1.00 && value != -9.00)
          throw new ArgumentOutOfRangeException("ZENDAVIKValueWeightedOver2 cannot be less than -100%");

        zendavik_value_weighted_over_2 = value;
      }
    }

    #endregion
  } // daily_calendar_item
} // PelraVio
