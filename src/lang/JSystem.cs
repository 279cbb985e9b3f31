using System;
using java.util;

namespace java.lang
{
    public static class JSystem
    {
        /// <summary>
        /// Milliseconds since JDate.UNIX_TIME, like Java's System.currentTimeMillis().
        /// </summary>
        public static Int64 CurrentTimeMillis()
        {
            return new JDate().GetTime();
        }
    }
}
