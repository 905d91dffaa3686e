/*
 * Date helpers for rules: the local clock's date and time, text parsing, weekend tests, and day
 * and month numbers that return 0 for DateTime.MinValue.
 */
using System;

namespace RuleFunctions
{
    public class DateFunctions
    {
        public DateTime Today()
        {
            return DateTime.Today;
        }

        public DateTime Now()
        {
            return DateTime.Now;
        }

        public DateTime ToDate(string txt)
        {
            try
            {
                // Parsing follows the current culture; the catch rethrows FormatException
                // unchanged, so unreadable text still fails the call.
                return DateTime.Parse(txt);
            }
            catch (FormatException)
            {
                throw;
            }
        }

        public bool IsWeekend(DateTime dt)
        {
            if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool IsWeekDay(DateTime d)
        {
            return !IsWeekend(d);
        }

        public int GetDayOfWeek(DateTime d)
        {
            // MinValue would otherwise give 2, since 1 January 0001 was a Monday.
            if (d == DateTime.MinValue)
                return 0;
            // DayOfWeek counts Sunday as 0, so Sunday maps to 1 and Saturday to 7.
            return 1 + (int)d.DayOfWeek;
        }

        public int GetMonth(DateTime d)
        {
            if (d == DateTime.MinValue)
                return 0;
            return d.Month;
        }
    }
}
