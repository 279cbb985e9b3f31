using System;
using java.native;

namespace java.util
{
    /// <summary>
    /// This class represents the time zone.
    /// </summary>
    public class JTimeZone
    {
		///
        /// Timezone ID.
        ///
        private string id_;

        ///
        /// UTC offset in milliseconds.
        ///
        private Int64 utcOffset_;

        ///
        /// TimeZone
        ///
		private TimeZoneInfo timezone_;

		///
		/// Initializes the object.
		///
        /// <param name="ID"> the ID for the destination time zone. </param>
		private JTimeZone(String ID)
		{
			id_ = ID;
			// The plugin returns the offset in milliseconds.
			utcOffset_ = JavaPlugin.GetUtcOffset(id_);
			
			// Splits the offset into the parts TimeSpan takes. 19800000 ms gives 5 h 30 min. C# %
			// keeps the sign, so a negative offset gives all-negative parts, and TimeSpan adds
			// them back up correctly.
			Int64 millisecond = utcOffset_ % 1000;
			// From here on utcOffset_ no longer holds milliseconds; after the last division it
			// holds whole days.
			utcOffset_ /= 1000;
			
			Int64 second = utcOffset_ % 60;
			utcOffset_ /= 60;
			
			Int64 minute = utcOffset_ % 60;
			utcOffset_ /= 60;
			
			Int64 hour = utcOffset_ % 24;
			utcOffset_ /= 24;
			
			Int64 day = utcOffset_;
			
			// Throws when the offset is not a whole number of minutes or lies outside ±14 hours.
			timezone_ = TimeZoneInfo.CreateCustomTimeZone(id_, new TimeSpan((int)day, (int)hour, (int)minute, (int)second, (int)millisecond), id_, id_);
		}
		
		///
        /// Gets the default time zone.
        /// 
        /// <returns>the default timezone</returns>
        public static JTimeZone GetDefault()
        {
			return new JTimeZone(JavaPlugin.GetDefaultTimeZone());
        }
		
		///
        /// Gets the ID of the time zone.
        /// 
        /// <returns>the timezone ID, for example "America/Los_Angeles"</returns>
        public string GetID()
        {
            return id_;
        }
		
		///
        /// Gets the time zone for the given ID.
        /// 
        /// <returns>the time zone, or null if it cannot be created</returns>
        public static JTimeZone GetTimeZone(string ID)
        {
			// Any failure from the plugin or from building the zone yields null instead of an
			// exception.
			try
			{
				return new JTimeZone(ID);
			}
			catch(Exception)
			{
				return null;
			}
        }
		
		///
        /// Creates a copy of the time zone.
        /// 
        /// <returns>a new time zone with the same ID</returns>
        public JTimeZone Clone()
        {
            // Asks the plugin again instead of copying the fields.
            return new JTimeZone(id_);
        }
		
		///
        /// Gets the TimeZoneInfo of the time zone.
        /// 
        /// <returns>the TimeZoneInfo of this object</returns>
		public TimeZoneInfo GetTimeZoneInfo()
		{
			return timezone_;
		}
    }
}
