/*
 * Loads a fixed-width text file of monthly market records into monthly_calendar_item objects,
 * sorts them by month-end date and lets callers walk through or search them. Read parses each line
 * and validates every field through the item's property setters; on any error it shows a message,
 * clears everything and returns 0. The count, the earliest and latest dates, the list, the file
 * name and the cursor belong to each instance. Next, Previous, Get, First, Last and Find all move
 * the cursor current_line, whereas GetRelative reads by position without moving it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PelraVio
{
    public class MonthlyCalendar
    {
        /// <summary>
        /// Count hides it while this instance is uninitialized.
        /// </summary>
        private int count_months = 0;
        /// <summary>
        /// Length of a record line with a 7-character date field. Lines two characters longer carry
        /// a 9-character date and shift every later field right by 2.
        /// </summary>
        private const int line_length = 357;
        /// <summary>
        /// Set only by a successful Read; Reset leaves earliest and latest as they were.
        /// </summary>
        private long earliest = 0;
        private long latest = 0;

        private bool isInitialized = false;
        private string filename;
        /// <summary>
        /// Index of the last item returned by the navigation methods, or -1 when there is none.
        /// </summary>
        private int current_line = 0;


        /// <summary>
        /// Fixed entry with MonthEnd 19491200, the lowest value the MonthEnd setter accepts.
        /// GetRelative(0) returns it, and all its other fields stay zero.
        /// </summary>
        private monthly_calendar_item month_1949_12;
        List<monthly_calendar_item> months = new List<monthly_calendar_item>();

        public MonthlyCalendar()
        {
            isInitialized = false;
            month_1949_12 = new monthly_calendar_item();
            month_1949_12.MonthEnd = 19491200;
        }

        public MonthlyCalendar(string name)
        {
            isInitialized = false;
            filename = name;
            month_1949_12 = new monthly_calendar_item();
            month_1949_12.MonthEnd = 19491200;
        }

        public int Read(string name)
        {
            isInitialized = false;

            if (name == null)
            {
                throw new ArgumentNullException("name", "File name is not defined (null) in call to MonthlyCalendar.Read(name)");
            }

            filename = name;

            // The stored name lets a later call to Read() reload the same file.
            return Read();
        }

        public int Read()
        {
            isInitialized = false;

            if (filename == null)
            {
                throw new ArgumentNullException("filename", "File name is not defined (null) in call to MonthlyCalendar.Read()");
            }

            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {


                    int offset = 0;

                    // The list and the count are cleared before parsing, and the catch
                    // calls Reset, so a failure part-way through leaves nothing half loaded.
                    months.Clear();
                    count_months = 0;
                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // Example: a 357-character line has MonthEnd in characters 4–10 and
                        // TBillRate starting at 11, while a 359-character line has MonthEnd in
                        // 4–12 and TBillRate starting at 13. Any other length aborts the whole
                        // read.
                        if (line.Length == line_length)
                        {
                            offset = 0;
                        }
                        else if (line.Length == line_length + 2)
                        {
                            offset = 2;
                        }
                        else
                        {
                            throw new ArgumentException("Line length error in monthly calendar");
                        }

                        // Each parsed value goes through its property setter, so an out-of-range
                        // value throws and aborts the whole file, just as a malformed number does.
                        months.Add(new monthly_calendar_item());

                        months[count_months].RelativeMonth = Convert.ToInt32(line.Substring(0, 4));
                        // The MonthEnd setter widens values under 999999 into full dates and
                        // rejects anything still below 19491200.
                        months[count_months].MonthEnd = Convert.ToInt64(line.Substring(4, 7 + offset));

                        months[count_months].TBillRate = Convert.ToDouble(line.Substring(11 + offset, 9));
                        months[count_months].TBill30DayReturn = Convert.ToDouble(line.Substring(20 + offset, 10));
                        months[count_months].GoCBondRate = Convert.ToDouble(line.Substring(30 + offset, 9));
                        months[count_months].CorporateBondRate = Convert.ToDouble(line.Substring(39 + offset, 9));
                        months[count_months].FXRate = Convert.ToDouble(line.Substring(48 + offset, 9));
                        months[count_months].TSXPriceIndex = Convert.ToDouble(line.Substring(57 + offset, 9));
                        months[count_months].TSXTotalReturnIndex = Convert.ToDouble(line.Substring(66 + offset, 9));

                        // With 14 price and total-return pairs of 9 characters each starting at
                        // 75, the last pair ends at 75 + 14 × 18 = 327, where the ZENDAVIK fields
                        // begin. The final field ends at 347 + 10 = 357, the line length.
                        int n = 75;
                        for (int i = 0; i < monthly_calendar_item.SubIndexCount; i++)
                        {
                            months[count_months].SetSubIndex_PriceIndex(i, Convert.ToDouble(line.Substring(n + offset, 9)));
                            months[count_months].SetSubIndex_TotalReturnIndex(i, Convert.ToDouble(line.Substring(n + 9 + offset, 9)));
                            n += 18;
                        }

                        months[count_months].ZENDAVIKEqualWeighted = Convert.ToDouble(line.Substring(327 + offset, 10));
                        months[count_months].ZENDAVIKValueWeighted = Convert.ToDouble(line.Substring(337 + offset, 10));
                        months[count_months].GoC30DayReturn = Convert.ToDouble(line.Substring(347 + offset, 10));

                        // count_months is raised only after a line is fully parsed, so inside the
                        // catch it equals the zero-based number of the failing line.
                        count_months++;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("The Monthly Calendar file could not be read:\n\n" + e.Message, "Monthly Calendar Line: " + count_months.ToString("N0"));
                // Reset also clears filename, so calling Read() without a name after a failure
                // throws ArgumentNullException.
                Reset();
                return 0;
            }

            // CompareTo orders items by MonthEnd, so the order in the file does not matter.
            // List.Sort is not stable, so items with equal dates may come out in either order.
            months.Sort();
            // An empty file still counts as a successful read: Count is 0, the cursor is -1 and
            // both dates are 0.
            current_line = count_months > 0 ? 0 : -1;
            earliest = count_months > 0 ? months[0].MonthEnd : 0L;
            latest = count_months > 0 ? months[count_months - 1].MonthEnd : 0L;

            isInitialized = true;

            return count_months;
        }

        public override string ToString()
        {
            return string.Format("MonthlyCalendar:{0}, IsInitialized:{1}, Count:{2:N0}, Earliest:{3}, Latest:{4}\nBase: {5}",
                this.FileName,
                this.IsInitialized,
                this.Count,
                this.Earliest,
                this.Latest,
                base.ToString());

        }



        public monthly_calendar_item Next()
        {
            // Returns null when no item is available. At the last item the cursor stays put and
            // that item is returned again rather than null.
            if (current_line < 0 || count_months < 1) return null;
            if (current_line == count_months - 1) return months[current_line];
            return months[++current_line];
        }

        /// <summary>
        /// Mirrors Next: at the first item it keeps returning months[0].
        /// </summary>
        public monthly_calendar_item Previous()
        {
            if (current_line < 0 || count_months < 1) return null;
            if (current_line == 0) return months[0];
            return months[--current_line];
        }

        /// <summary>
        /// Unlike Next and Previous, this throws for an index out of range and moves the cursor to
        /// n; First and Last go through it.
        /// </summary>
        public monthly_calendar_item Get(int n)
        {
            if (n < 0 || n >= count_months) throw new ArgumentOutOfRangeException();
            current_line = n;
            return months[n];
        }

        /// <summary>
        /// Takes a 1-based position in the date-sorted list, with 0 meaning the fixed 1949-12
        /// entry, so GetRelative(1) is months[0] and GetRelative(Count) is the last month. It looks
        /// items up by position, not by their RelativeMonth values, and leaves the cursor alone.
        /// </summary>
        public monthly_calendar_item GetRelative(int n)
        {
            if (n < 0 || n > count_months)
                throw new ArgumentOutOfRangeException();

            if (n == 0)
            {
                return month_1949_12;
            }
            else
            {
                return months[n - 1];
            }
        }


        public monthly_calendar_item First()
        {
            // Returns null rather than throwing when the list is empty.
            if (count_months < 1) return null;
            return Get(0);
        }

        public monthly_calendar_item Last()
        {
            if (count_months < 1) return null;
            return Get(count_months - 1);
        }

        /// <summary>
        /// Unlike the start of Read, this also drops the file name and sets the cursor to -1.
        /// </summary>
        public void Reset()
        {
            isInitialized = false;
            filename = null;
            months.Clear();
            count_months = 0;
            current_line = -1;
        }

        public monthly_calendar_item Find(long d)
        {
            // Dividing by 100 drops the last two digits, so only year and month are compared.
            // Example: d = 19950315 gives 199503, the loop stops at the first item whose month is
            // later, and the item before it is returned, which is the last one at or before March
            // 1995.
            d /= 100;
            if (d < 0L || count_months <= 0) throw new ArgumentOutOfRangeException();

            // A month before the first item gives null. A month after the last lets the loop run
            // out with i = count_months, so the last item is returned.
            if (d < months[0].MonthEnd/100)
            {
                return null;
            }

            int i;
            for (i = 0; i < count_months; i++)
            {
                if (months[i].MonthEnd/100 > d)
                {
                    break;
                }
            }

            // Relies on Read having sorted the list; the item found becomes the cursor position.
            current_line = i - 1;
            return months[i - 1];
        }


        public int Count
        {
            get
            {
                // Reports 0 for an uninitialized instance.
                if (!isInitialized) return 0;
                return count_months;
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

    }

    /// <summary>
    /// Holds one month's record: month-end date, relative month number, index levels, rates,
    /// returns and 14 sub-index price and total-return pairs. Items are ordered by month-end date.
    /// </summary>
    public class monthly_calendar_item : IComparable
    {
        /// <summary>
        /// Sub-index labels for the older grouping. Slot i here and slot i in new_sub_names label
        /// the same position in the sub-index value arrays.
        /// </summary>
        private  static string[] old_sub_names ={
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
                                              "Conglomerates" };



        private static string[] new_sub_names ={
                                              "Energy Sector",
                                              "Materials Sector",
                                              "Industrials Sector",
                                              "Consumer Discretionary Sector",
                                              "Consumer Staples Sector",
                                              "Health Care Sector",
                                              "Financials Sector",
                                              "Info Technology Sector",
                                              "Telecomm Services Sector",
                                              "Utilities Sector",
                                              "S&P/TSX 60",
                                              "S&P/TSX Canadian Midcap",
                                              "S&P/TSX Canadian Smallcap",
                                              "S&P/TSX Venture Composite"};

        private long month_end;
        private int relative;       // relative month number, useful for calculating multi-month returns 
        private double tsx_price_index;
        private double tsx_total_return_index;
        private double tbill_rate;
        private double tbill_30day_return;
        private double goc_bond_rate;
        private double goc_30day_return;
        private double corporate_bond_rate;
        private double fx_rate;
        private double zendavik_equal_weighted;
        private double zendavik_value_weighted;
        /// <summary>
        /// Sets the size of both sub-index arrays and both name tables, and bounds every index
        /// check below.
        /// </summary>
        private const int sub_index_count = 14;
        double[] subindex_price_index = new double[sub_index_count];
        private double[] subindex_total_return_index = new double[sub_index_count];

        public monthly_calendar_item()
        {
            month_end = 0;
            relative = 0;
            tsx_price_index = 0.0;
            tsx_total_return_index = 0.0;
            for (int i = 0; i < sub_index_count; i++)
            {
                subindex_price_index[i] = subindex_total_return_index[i] = 0.0;
            }
            tbill_rate = 0.0;
            tbill_30day_return = 0.0;
            goc_bond_rate = 0.0;
            goc_30day_return = 0.0;
            corporate_bond_rate = 0.0;
            fx_rate = 0.0;
            zendavik_equal_weighted = 0.0;
            zendavik_value_weighted = 0.0;
        }

        public static string GetSubIndexName(int i)
        {
            if (i < 0 || i >= sub_index_count)
            {
                throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");
            }

            return new_sub_names[i];
        }

        public static string GetOldSubIndexName(int i)
        {
            if (i < 0 || i >= sub_index_count)
            {
                throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");
            }

            return old_sub_names[i];
        }

        public double GetSubIndex_PriceIndex(int i)
        {
            if (i < 0 || i >= sub_index_count)
            {
                throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");
            }

            return subindex_price_index[i];
        }

        public void SetSubIndex_PriceIndex(int i, double index)
        {
            if (i < 0 || i >= sub_index_count)
            {
                throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");
            }

            // Values must not be negative, except -9.0, which is the one negative value every
            // setter in this class lets through.
            if (index < 0.0 && index != -9.0)
            {
                throw new ArgumentOutOfRangeException("Sub-index value must be greather than 0.0");
            }

            subindex_price_index[i] = index;
        }

        public double GetSubIndex_TotalReturnIndex(int i)
        {
            if (i < 0 || i >= sub_index_count)
            {
                throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");
            }

            return subindex_total_return_index[i];
        }


        public void SetSubIndex_TotalReturnIndex(int i, double index)
        {
            if (i < 0 || i >= sub_index_count)
            {
                throw new ArgumentOutOfRangeException("Sub-index must be between 0 and 13");
            }

            if (index < 0.0 && index != -9.0)
            {
                throw new ArgumentOutOfRangeException("Sub-index value must be greather than 0.0");
            }

            subindex_total_return_index[i] = index;
        }

        // implementation of IComparable interface
        public int CompareTo(object a)
        {
            // Ordering uses month_end alone. Any argument that is not a monthly_calendar_item,
            // null included, throws here.
            if (!(a is monthly_calendar_item))
            {
                throw new ArgumentException("object is not a monthly_calendar_item");
            }

            monthly_calendar_item b = (monthly_calendar_item)a;

            if (b == null)
            {
                return 1;
            }

            if (month_end > b.month_end)
                return 1;
            if (month_end < b.month_end)
                return -1;

            return 0;
        }


        public long MonthEnd
        {
            get
            {
                return month_end;
            }
            set
            {
                // Short dates are widened in two steps: values from 1 to 491199 get 20000000 added
                // (100131 becomes 20100131), and values from 491200 to 999998 get 19000000 added
                // (491231 becomes 19491231). After the first step a value is above 999999, so the
                // second step never applies to it.
                if (value > 0L && value < 491200L)
                {
                    value += 20000000L;
                }

                if (value >= 491200L && value < 999999L)
                {
                    value += 19000000L;
                }

                // Zero and negative values fall through to this check and throw. 19491200 itself
                // is allowed, and the placeholder entry uses it.
                if (value < 19491200L)
                {
                    throw new ArgumentOutOfRangeException("Date cannot be less than 1949-12-00");
                }

                month_end = value;
            }
        }

        public int RelativeMonth
        {
            get
            {
                return relative;
            }
            set
            {
                // The value must be at least 1, so only items whose RelativeMonth was never set,
                // such as the 1949-12 placeholder, hold 0.
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException("RelativeMonth cannot be less than 1");
                }

                relative = value;
            }
        }

        public double TSXPriceIndex
        {
            get
            {
                return tsx_price_index;
            }
            set
            {
                if (value < 0.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("TSXPriceIndex cannot be less than 0.0");
                }

                tsx_price_index = value;
            }
        }

        public double TSXTotalReturnIndex
        {
            get
            {
                return tsx_total_return_index;
            }
            set
            {
                if (value < 0.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("TSXTotalReturnIndex cannot be less than 0.0");
                }

                tsx_total_return_index = value;
            }
        }

        public double TBillRate
        {
            get
            {
                return tbill_rate;
            }
            set
            {
                if (value < 0.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("TBillRate cannot be less than 0.0");
                }

                tbill_rate = value;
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
                if (value < 0.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("FXRate cannot be less than 0.0");
                }

                fx_rate = value;
            }
        }

        public double ZENDAVIKEqualWeighted
        {
            get
            {
                return zendavik_equal_weighted;
            }
            set
            {
                // Unlike index levels and rates, returns may be negative down to -1.0, the -100%
                // in the message; -9.0 is also allowed.
                if (value < -1.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("ZENDAVIKEqualWeighted cannot be less than -100%");
                }

                zendavik_equal_weighted = value;
            }
        }

        public double ZENDAVIKValueWeighted
        {
            get
            {
                return zendavik_value_weighted;
            }
            set
            {
                if (value < -1.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("ZENDAVIKValueWeighted cannot be less than -100%");
                }

                zendavik_value_weighted = value;
            }
        }

        public double TBill30DayReturn
        {
            get
            {
                return tbill_30day_return;
            }
            set
            {
                if (value < -1.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("TBill30DayReturn cannot be less than -100%");
                }

                tbill_30day_return = value;
            }
        }

        public double GoC30DayReturn
        {
            get
            {
                return goc_30day_return;
            }
            set
            {
                if (value < -1.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("GoC30DayReturn cannot be less than -100%");
                }

                goc_30day_return = value;
            }
        }

        public double GoCBondRate
        {
            get
            {
                return goc_bond_rate;
            }
            set
            {
                if (value < 0.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("GoCBondRate cannot be less than 0%");
                }

                goc_bond_rate = value;
            }
        }

        public double CorporateBondRate
        {
            get
            {
                return corporate_bond_rate;
            }
            set
            {
                if (value < 0.0 && value != -9.0)
                {
                    throw new ArgumentOutOfRangeException("CorporateBondRate cannot be less than 0%");
                }

                corporate_bond_rate = value;
            }
        }

        public static int SubIndexCount
        {
            get
            {
                return sub_index_count;
            }
        }
    }
}
