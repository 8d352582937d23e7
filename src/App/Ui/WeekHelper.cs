using System;

namespace App.Ui
{
	public class WeekHelper
    {
        /// <summary>
        /// Uses the FirstFourDayWeek rule with Monday as the first day, close to ISO 8601, but .NET
        /// can return 53 where ISO gives week 1, e.g. 31 Dec 2007.
        /// </summary>
        public static int GetWeekOfYear(DateTime date)
        {
            System.Globalization.Calendar calendar = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            return calendar.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }
        public static string GetWeekLabel(DateTime date)
        {
            System.Globalization.Calendar calendar = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            int calendarWeek = calendar.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            // The year is the calendar year, not the week-based year, so 1 Jan 2021 yields
            // "53/2021".
            int currentYear = calendar.GetYear(date);
            return calendarWeek.ToString() + "/" + currentYear.ToString();
        }
    }
}
