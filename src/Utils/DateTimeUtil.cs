/*
 * Extension and static helpers that snap dates to day, week and month boundaries and parse
 * day-first date text. The ceiling and floor helpers are the core: their nullable variants either
 * pass null through or substitute the fixed bounds from GetMinDate and GetMaxDate. IsSameDay and
 * the month helpers build on the same DateTime arithmetic. Nothing here keeps state, and only
 * GetStartOfCurrentWeek and GetFirstDayOfCurrentMonth read the clock.
 */
using System;
using System.Globalization;

namespace MileLio.Commons.Utils
{
    public static class DateTimeUtil
    {
        /// <summary>
        /// Midnight plus 23h 59m 59s gives the day's last whole second. For example, 14:30:12.250
        /// becomes 23:59:59.000 on the same day, so milliseconds end at zero.
        /// </summary>
        public static DateTime GetDateCeiling(this DateTime datetime)
        {
            DateTime datetimeCeil = datetime.Date;
            datetimeCeil = datetimeCeil.AddHours(23);
            datetimeCeil = datetimeCeil.AddMinutes(59);
            datetimeCeil = datetimeCeil.AddSeconds(59);
            return datetimeCeil;
        }

        public static DateTime GetDateFloor(this DateTime datetime)
        {
            return datetime.Date;
        }

        public static DateTime? GetDateCeilingOrNull(this DateTime? datetime)
        {
            return !datetime.HasValue ? null : (DateTime?)datetime.Value.GetDateCeiling();
        }

        /// <summary>
        /// Null yields GetMaxDate as is, at midnight of its day, without passing through
        /// GetDateCeiling.
        /// </summary>
        public static DateTime GetDateCeilingOrMaxDate(this DateTime? datetime)
        {
            if (!datetime.HasValue)
            {
                return GetMaxDate();
            }
            return datetime.Value.GetDateCeiling();
        }
        /// <summary>
        /// Fixed bounds returned by GetDateFloorOrMinDate and GetDateCeilingOrMaxDate for null
        /// input. Each call builds a new value at midnight.
        /// </summary>
        public static DateTime GetMinDate()
        {
            return new DateTime(1990, 01, 01);
        }
        public static DateTime GetMaxDate()
        {
            return new DateTime(9999, 01, 01);
        }
        public static DateTime? GetDateFloorOrNull(this DateTime? datetime)
        {
            return !datetime.HasValue ? null : (DateTime?)datetime.Value.GetDateFloor();
        }


        public static DateTime GetDateFloorOrMinDate(this DateTime? datetime)
        {
            if (!datetime.HasValue)
            {
                return GetMinDate();
            }
            return datetime.Value.GetDateFloor();
        }

        /// <summary>
        /// DayOfWeek numbers Sunday as 0, so subtracting that many days lands on the latest Sunday,
        /// today included. For example, a Wednesday (3) at 14:30 becomes Sunday 14:30, and the
        /// rebuild then drops the time to 00:00.
        /// </summary>
        public static DateTime GetStartOfCurrentWeek()
        {
            int currentDayOfWeek = (int)DateTime.Now.DayOfWeek;
            DateTime sunday = DateTime.Now.Subtract(TimeSpan.FromDays(currentDayOfWeek));
            return new DateTime(sunday.Year, sunday.Month, sunday.Day, 0, 0, 0, 0);
        }
        public static DateTime GetFirstDayOfCurrentMonth() { return GetFirstDayOfMonth(DateTime.Today); }
        public static DateTime GetFirstDayOfMonth(int year, int month)
        {
            return new DateTime(year, month, 1);
        }
        public static DateTime GetFirstDayOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }
        /// <summary>
        /// The month must be 1 to 12 or the DateTime constructor throws. For example, month 2 moves
        /// to the first of March and then back one day to the 28th or 29th. The result is at
        /// midnight, not at the end of the day.
        /// </summary>
        public static DateTime GetLastDayOfMonth(int year, int month)
        {
            DateTime monthFirstDay = new DateTime(year, month, 1);
            monthFirstDay = monthFirstDay.AddMonths(1); //primer día del mes proximo
            monthFirstDay = monthFirstDay.AddDays(-1); //último día de este mes
            return monthFirstDay;
        }
        public static DateTime GetLastDayOfMonth(this DateTime date) { return GetLastDayOfMonth(date.Year, date.Month); }

        /// <summary>
        /// Compares calendar days only and ignores the time of day. DateTime equality compares
        /// ticks, so Kind plays no part.
        /// </summary>
        public static bool IsSameDay(this DateTime dateTime, DateTime compare)
        {
            return dateTime.GetDateFloor().Equals(compare.GetDateFloor());
        }

        /// <summary>
        /// Null or blank text gives null. Otherwise the formats are tried in order with the
        /// invariant culture, so '/' must be a literal slash, and the first format that parses
        /// wins. Text matching none of them throws FormatException.
        /// </summary>
        public static DateTime? ParseDayMonthYear(String text)
        {
            if (StringUtils.IsNullOrWhiteSpace(text))
                return null;
            DateTime datetime;
            if (DateTime.TryParseExact(text, @"dd/MM/yy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out datetime))
                return datetime;
            if (DateTime.TryParseExact(text, @"dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out datetime))
                return datetime;
            if (DateTime.TryParseExact(text, @"dd/MM/yyyy H:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out datetime))
                return datetime;
            if (DateTime.TryParseExact(text, @"dd/MM/yy H:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out datetime))
                return datetime;
            if (DateTime.TryParseExact(text, @"dd/M/yyyy H:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out datetime))
                return datetime;
            throw new FormatException(StringUtils.FormatString("La fecha {0} debe ser en formato {1}", text, "\"dd/MM/yyyy\""));
        }
    }
}
