using System;

namespace VALNEVIK.Huxley.Utilities
{
    public static class DateUtility
    {
        /// <summary>
        /// Today's date on the client's clock.
        /// </summary>
        public static DateTime TodayForClient()
        {
            return DateTime.Today;
        }

        public static DateTime GetFirstDayOfThisMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0, date.Kind);
        }

        /// <summary>
        /// The same clock value marked with the given kind; no time zone conversion.
        /// </summary>
        public static DateTime ToKind(DateTime date, DateTimeKind kind)
        {
            return DateTime.SpecifyKind(date, kind);
        }

        /// <summary>
        /// The last second of the given day; null stays null.
        /// </summary>
        public static DateTime? GetEndOfDay(DateTime? date)
        {
            return date?.Date.Add(new TimeSpan(23, 59, 59));
        }
    }
}
