// Answers from .NET's own time zone and culture data.
using System;
using System.Globalization;

namespace java.native
{
    /// <summary>
    /// The platform's time zone and locale, as the library's classes ask for them.
    /// </summary>
    public static class JavaPlugin
    {
        /// <summary>
        /// ID of this machine's time zone; on Linux it follows TZ, e.g. "Asia/Tokyo".
        /// </summary>
        public static String GetDefaultTimeZone()
        {
            return TimeZoneInfo.Local.Id;
        }

        /// <summary>
        /// Standard offset of the zone from UTC in milliseconds; an unknown ID throws
        /// TimeZoneNotFoundException.
        /// </summary>
        public static Int64 GetUtcOffset(String id)
        {
            return (Int64)TimeZoneInfo.FindSystemTimeZoneById(id).BaseUtcOffset.TotalMilliseconds;
        }

        /// <summary>
        /// Name of the machine's locale, e.g. "en-US".
        /// </summary>
        public static String GetDefaultLocale()
        {
            return CultureInfo.CurrentCulture.Name;
        }
    }
}
