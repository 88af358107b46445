/*
 * xUnit tests of the DateTimeUtil helpers: day and month bounds, the nullable variants that map a
 * missing date to the minimum, the maximum or null, and parsing of day/month/year text.
 */
using System;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    public class DateTimeUtilTests
    {
        [Fact]
        public void BoundsDaysAndMonths()
        {
            // A February date in a leap year, so the last day of the month must be the 29th.
            var fecha = new DateTime(2024, 2, 10, 15, 30, 0);

            Assert.Equal(new DateTime(2024, 2, 10), fecha.GetDateFloor());
            // Equality with exactly 23:59:59 means the ceiling carries no fraction of a second.
            Assert.Equal(new DateTime(2024, 2, 10, 23, 59, 59), fecha.GetDateCeiling());
            Assert.Equal(new DateTime(2024, 2, 1), fecha.GetFirstDayOfMonth());
            Assert.Equal(new DateTime(2024, 2, 29), fecha.GetLastDayOfMonth());
            // The year-and-month overload, with December checked so the month end does not roll
            // into the next year.
            Assert.Equal(new DateTime(2023, 12, 31), DateTimeUtil.GetLastDayOfMonth(2023, 12));
            Assert.True(fecha.IsSameDay(new DateTime(2024, 2, 10, 1, 0, 0)));
        }

        [Fact]
        public void MissingDatesGoToTheMinimumOrMaximum()
        {
            Assert.Equal(DateTimeUtil.GetMinDate(), ((DateTime?)null).GetDateFloorOrMinDate());
            Assert.Equal(DateTimeUtil.GetMaxDate(), ((DateTime?)null).GetDateCeilingOrMaxDate());
            Assert.Null(((DateTime?)null).GetDateCeilingOrNull());
            Assert.Equal(new DateTime(2024, 2, 10), ((DateTime?)new DateTime(2024, 2, 10, 8, 0, 0)).GetDateFloorOrNull());
        }

        [Fact]
        public void ParsesDayMonthYear()
        {
            Assert.Equal(new DateTime(2024, 3, 5), DateTimeUtil.ParseDayMonthYear("05/03/2024"));
            // A two-digit year, 24, is read as 2024, and a time after the date is kept with
            // one-digit or two-digit hours.
            Assert.Equal(new DateTime(2024, 3, 5), DateTimeUtil.ParseDayMonthYear("05/03/24"));
            Assert.Equal(new DateTime(2024, 3, 5, 9, 15, 0), DateTimeUtil.ParseDayMonthYear("05/03/2024 9:15:00"));
            Assert.Equal(new DateTime(2024, 3, 5, 15, 30, 0), DateTimeUtil.ParseDayMonthYear("05/03/2024 15:30:00"));
            // Blank text yields null rather than an error, while a year-first date throws
            // FormatException.
            Assert.Null(DateTimeUtil.ParseDayMonthYear(" "));
            Assert.Throws<FormatException>(() => DateTimeUtil.ParseDayMonthYear("2024-03-05"));
        }
    }
}
