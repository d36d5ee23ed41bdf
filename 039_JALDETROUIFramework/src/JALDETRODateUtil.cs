using System;
using System.Globalization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The job dates a screen asks for: the current job's day, today, the trade day (T0), the day
    /// of the job now running, the settlement day.
    /// </summary>
    public enum JobDate
    {
        Current,
        Today,
        T0,
        NowJobDate,
        JALDETROSettlementDay
    }

    /// <summary>
    /// The framework's clock: the current date and time of this machine, and the job date, the
    /// current day, as the business libraries read it (yyyyMMdd).
    /// </summary>
    public static class JALDETRODateUtil
    {
        private const string DateFormat = "yyyyMMdd";

        public static DateTime GetCurrentDate()
        {
            return DateTime.Now;
        }

        public static string GetCurrentDateString()
        {
            return GetCurrentDate().ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        public static string GetCurrentJobDateString()
        {
            return GetCurrentJobDateString(JobDate.Current);
        }

        /// <summary>
        /// Every job date the screens ask for is the current day.
        /// </summary>
        public static string GetCurrentJobDateString(JobDate jobDate)
        {
            return GetCurrentDateString();
        }
    }
}
