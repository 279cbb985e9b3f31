/*
 * Holds an instant as a UTC DateTime and converts it to and from a count of milliseconds after
 * UNIX_TIME. Equals and GetHashCode compare that count, so two values less than a millisecond
 * apart can be equal.
 */
using System;

namespace java.util
{
    public class JDate
    {
        public static DateTime UNIX_TIME = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        protected DateTime date_;

        public JDate()
        {
            date_ = DateTime.UtcNow;
        }

        public JDate(Int64 date)
        {
            SetTime(date);
        }

        public JDate(DateTime date)
        {
            SetTime(date);
        }

        public override bool Equals(object obj)
        {
            if (obj is JDate)
            {
                return GetTime() == ((JDate)obj).GetTime();
            }
            return false;
        }

        public override int GetHashCode()
        {
            return GetTime().GetHashCode();
        }

        public Int64 GetTime()
        {
            // The cast truncates toward zero, so an instant 1.7 ms after UNIX_TIME gives 1, and
            // one 1.7 ms before gives -1.
            return (Int64)(date_ - UNIX_TIME).TotalMilliseconds;
        }

        public void SetTime(Int64  time)
        {
			date_ = new DateTime(UNIX_TIME.Year, UNIX_TIME.Month, UNIX_TIME.Day, UNIX_TIME.Hour, UNIX_TIME.Minute, UNIX_TIME.Second, UNIX_TIME.Kind);
			date_ = date_.AddMilliseconds(time);
		}

        public void SetTime(DateTime date)
        {
            // ToUniversalTime treats a DateTime of Unspecified kind as local time.
            date_ = date.ToUniversalTime();
        }

        public DateTime GetDateTime()
        {
            return date_;
        }

        public JDate Clone()
        {
            return new JDate
            {
                date_ = this.date_
            };
        }
    }
}
