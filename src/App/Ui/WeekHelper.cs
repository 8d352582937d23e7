/*
 * Calendar-week helpers on the current culture's calendar, using the first-four-day-week rule with
 * Monday as the first day.
 */
using System;

namespace App.Ui
{
	public class WeekHelper
    {
        /// <summary>
        /// At year ends this can differ from ISO; 31 Dec 2007 gives 53 here.
        /// </summary>
        public static int GetWeekOfYear(DateTime date)
        {
            System.Globalization.Calendar calendar = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            return calendar.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }
        public static string GetWeekLabel(DateTime date)
        {
            System.Globalization.Calendar calendar = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            // ISO 8601: week and year are those of the week's Thursday, so 1 Jan 2021 yields
            // "53/2020" and 31 Dec 2007 "1/2008".
            DateTime thursday = date.AddDays(3 - ((int)date.DayOfWeek + 6) % 7);
            int calendarWeek = calendar.GetWeekOfYear(thursday, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            int currentYear = calendar.GetYear(thursday);
            return calendarWeek.ToString() + "/" + currentYear.ToString();
        }
    }
}
