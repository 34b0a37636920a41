/*
 * Checks that the daily and monthly calendars load their index files from the test database,
 * return items by position and by date, and refuse a line of the wrong length. Read returns the
 * number of lines loaded. A bad line makes it return 0 and open a message box naming the calendar
 * and the line, which Helpers.ClosingMessageBoxes closes and collects.
 */
using System.IO;
using Xunit;

namespace PelraVio.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void DailyCalendarReadsTheFileAndWidensShortDates()
        {
            var calendar = new DailyCalendar();
            Assert.Equal(6, calendar.Read(Helpers.DatabaseFolder + "Daily.idx"));
            Assert.Equal(20200130, calendar.Earliest);
            Assert.Equal(20200302, calendar.Latest);
            // Position 3 returns 20200203. The six daily dates begin 20200130, 20200131, 20200203,
            // so positions here count from 1.
            daily_calendar_item day = calendar.GetRelative(3);
            Assert.Equal(20200203, day.Date);
            Assert.Equal(1003.0, day.TSXPriceIndex);
            Assert.Equal(213.0, day.GetSubIndex_TotalReturnIndex(13));
            Assert.Equal(1.25, day.FXRate);
            // Values parsed from text may not be exact in binary, so they are compared to six
            // decimal places.
            Assert.Equal(0.0035, day.ZENDAVIKValueWeightedOver2, 6);
            // The file has no 20200205 entry, so Find falls back to the latest earlier day,
            // 20200204. Next then continues from that day to 20200228.
            Assert.Equal(20200204, calendar.Find(20200205).Date);
            Assert.Equal(20200228, calendar.Next().Date);

            // Resetting a different instance leaves this calendar's Count at 6, which shows the
            // loaded lines belong to each instance.
            new DailyCalendar().Reset();
            Assert.Equal(6, calendar.Count);
        }

        [Fact]
        public void MonthlyCalendarReadsLongDates()
        {
            var calendar = new MonthlyCalendar();
            Assert.Equal(3, calendar.Read(Helpers.DatabaseFolder + "Monthly.idx"));
            monthly_calendar_item month = calendar.GetRelative(2);
            Assert.Equal(20200131, month.MonthEnd);
            Assert.Equal(1502.0, month.TSXPriceIndex);
            Assert.Equal(23.0, month.GetSubIndex_TotalReturnIndex(3));
            Assert.Equal(0.0011, month.GoC30DayReturn, 6);
            // As with the daily calendar, a date that is not a month end resolves to the latest
            // earlier month end.
            Assert.Equal(20200228, calendar.Find(20200315).MonthEnd);

            new MonthlyCalendar().Reset();
            Assert.Equal(3, calendar.Count);
        }

        [Fact]
        public void CalendarsRefuseALineOfAnotherLength()
        {
            string folder = Helpers.NewFolder();
            File.WriteAllText(folder + "bad.idx", File.ReadAllLines(Helpers.DatabaseFolder + "Daily.idx")[0] + " \r\n");
            var daily = new DailyCalendar();
            var monthly = new MonthlyCalendar();
            int dailyCount = -1, monthlyCount = -1;
            var boxes = Helpers.ClosingMessageBoxes(() =>
            {
                dailyCount = daily.Read(folder + "bad.idx");
                monthlyCount = monthly.Read(folder + "bad.idx");
            });
            Assert.Equal(0, dailyCount);
            Assert.Equal(0, monthlyCount);
            Assert.False(daily.IsInitialized);
            Assert.Equal(2, boxes.Count);
            Assert.Contains("Daily Calendar Line: 0", boxes[0]);
            Assert.Contains("Monthly Calendar Line: 0", boxes[1]);
        }
    }
}
