/*
 * Supplies culture-aware helpers for presenting the week: the day order for a culture, a localized
 * display name from resources and a fixed two-letter code for each day. The parameterless
 * GetDaysOfWeek uses the application's current culture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Services
{
    public class Globalization
    {
        public static List<DayOfWeek> GetDaysOfWeek()
        {
            // In Windows Forms, Application.CurrentCulture is the culture of the current thread.
            return GetDaysOfWeek(Application.CurrentCulture);
        }

        /// <summary>
        /// Only two orders are produced: Sunday first when the culture's first day is Sunday, and
        /// Monday first otherwise. A culture whose week starts on Saturday therefore still gets a
        /// Monday-first list.
        /// </summary>
        public static List<DayOfWeek> GetDaysOfWeek(System.Globalization.CultureInfo culture_info)
        {
            var daysofweek = new List<DayOfWeek>();
            if (culture_info.DateTimeFormat.FirstDayOfWeek == DayOfWeek.Sunday)
            {
                daysofweek.Add(DayOfWeek.Sunday);
                daysofweek.Add(DayOfWeek.Monday);
                daysofweek.Add(DayOfWeek.Tuesday);
                daysofweek.Add(DayOfWeek.Wednesday);
                daysofweek.Add(DayOfWeek.Thursday);
                daysofweek.Add(DayOfWeek.Friday);
                daysofweek.Add(DayOfWeek.Saturday);                
            }
            else
            {
                daysofweek.Add(DayOfWeek.Monday);
                daysofweek.Add(DayOfWeek.Tuesday);
                daysofweek.Add(DayOfWeek.Wednesday);
                daysofweek.Add(DayOfWeek.Thursday);
                daysofweek.Add(DayOfWeek.Friday);
                daysofweek.Add(DayOfWeek.Saturday);
                daysofweek.Add(DayOfWeek.Sunday);
            }

            return daysofweek;
        }

        /// <summary>
        /// Names come from the application's resources, so they follow the culture those resources
        /// resolve to. A value outside the seven DayOfWeek members returns an empty string.
        /// </summary>
        public static string GetDayName(DayOfWeek day)
        {
            string dayname = string.Empty;

            switch (day)
            {
                case DayOfWeek.Sunday:
                    dayname = Properties.Resources.DAY_OF_WEEK_SUNDAY_TEXT;
                    break;
                case DayOfWeek.Monday:
                    dayname = Properties.Resources.DAY_OF_WEEK_MONDAY_TEXT;
                    break;
                case DayOfWeek.Tuesday:
                    dayname = Properties.Resources.DAY_OF_WEEK_TUESDAY_TEXT;
                    break;
                case DayOfWeek.Wednesday:
                    dayname = Properties.Resources.DAY_OF_WEEK_WEDNESDAY_TEXT;
                    break;
                case DayOfWeek.Thursday:
                    dayname = Properties.Resources.DAY_OF_WEEK_THURSDAY_TEXT;
                    break;
                case DayOfWeek.Friday:
                    dayname = Properties.Resources.DAY_OF_WEEK_FRIDAY_TEXT;
                    break;
                case DayOfWeek.Saturday:
                    dayname = Properties.Resources.DAY_OF_WEEK_SATURDAY_TEXT;
                    break;
                default:
                    break;
            }

            return dayname;
        }

        /// <summary>
        /// The codes are fixed and do not depend on culture; for example, DayOfWeek.Wednesday gives
        /// WE, and an undefined value gives an empty string.
        /// </summary>
        public static string GetDayShortPrefix(DayOfWeek day)
        {
            string dayshortprefix = string.Empty;

            switch (day)
            {
                case DayOfWeek.Sunday:
                    dayshortprefix = "SU";
                    break;
                case DayOfWeek.Monday:
                    dayshortprefix = "MO";
                    break;
                case DayOfWeek.Tuesday:
                    dayshortprefix = "TU";
                    break;
                case DayOfWeek.Wednesday:
                    dayshortprefix = "WE";
                    break;
                case DayOfWeek.Thursday:
                    dayshortprefix = "TH";
                    break;
                case DayOfWeek.Friday:
                    dayshortprefix = "FR";
                    break;
                case DayOfWeek.Saturday:
                    dayshortprefix = "SA";
                    break;
                default:
                    break;
            }

            return dayshortprefix;
        }
    }
}
