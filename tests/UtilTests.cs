/*
 * Checks the java.util classes against .NET: epoch milliseconds and UTC conversion, value equality
 * of dates and locales, the cached default locale, seeded draws, zone offsets, jagged arrays, and
 * vector editing, where vectors are equal only when they share one backing list.
 */
using System;
using System.Collections.Generic;
using java.util;
using Xunit;

namespace java.Tests
{
    public class UtilTests
    {
        [Fact]
        public void DateCountsMillisecondsFromTheEpochInUtc()
        {
            // 86400000 ms is exactly one day after the epoch; a local time is stored converted to
            // UTC, so both its kind and its instant are checked.
            Assert.Equal(86400000L, new JDate(86400000).GetTime());
            DateTime local = new DateTime(2000, 1, 1, 12, 0, 0, DateTimeKind.Local);
            JDate date = new JDate(local);
            Assert.Equal(DateTimeKind.Utc, date.GetDateTime().Kind);
            Assert.Equal(local.ToUniversalTime(), date.GetDateTime());
        }

        [Fact]
        public void DatesAreEqualOnlyAtTheSamePointInTime()
        {
            JDate date = new JDate(1000);
            Assert.False(new JDate(0).Equals(new JDate(86400000)));
            Assert.True(date.Equals(date.Clone()));
            Assert.True(date.Equals(new JDate(1000)));
        }

        [Fact]
        public void LocalesCompareByValue()
        {
            // Equal values compare true with == and are found in a hash set, so hashing agrees
            // with equality.
            Assert.True(JLocale.PRC == JLocale.CHINA);
            Assert.Contains(JLocale.PRC, new HashSet<JLocale> { JLocale.CHINA });
            Assert.True(JLocale.CHINA != JLocale.TAIWAN);
            Assert.False(JLocale.ROOT == null);
            Assert.Equal("zh-CN", JLocale.SIMPLIFIED_CHINESE.ToString());
            Assert.Equal("en", JLocale.ENGLISH.ToString());
        }

        [Fact]
        public void DefaultLocaleIsCached()
        {
            JLocale locale = JLocale.GetDefault();
            Assert.True(locale == JLocale.CHINA);
            // The second call returns the very same instance as the first.
            Assert.Same(locale, JLocale.GetDefault());
        }

        [Fact]
        public void RandomRepeatsForTheSameSeed()
        {
            JRandom a = new JRandom(42);
            JRandom b = new JRandom(42);
            Int32 first = a.NextInt();
            Assert.Equal(first, b.NextInt());
            // Resetting to the same seed restarts the sequence, so the first draw repeats.
            a.SetSeed(42);
            Assert.Equal(first, a.NextInt());
            JRandom unseeded = new JRandom();
            for (Int32 i = 0; i < 100; i++)
            {
                Int32 value = unseeded.NextInt(7);
                Assert.InRange(value, 0, 6);
            }
        }

        [Theory]
        [InlineData("Asia/Kolkata", 5, 30)]
        [InlineData("America/New_York", -5, 0)]
        public void TimeZoneHasItsStandardOffset(String id, Int32 hours, Int32 minutes)
        {
            JTimeZone zone = JTimeZone.GetTimeZone(id);
            Assert.Equal(id, zone.GetID());
            // BaseUtcOffset is the standard offset, so New York reads -5:00 whatever the daylight
            // saving state.
            Assert.Equal(new TimeSpan(hours, minutes, 0), zone.GetTimeZoneInfo().BaseUtcOffset);
        }

        [Fact]
        public void TimeZoneUnknownIsNullAndDefaultIsThisMachines()
        {
            Assert.Null(JTimeZone.GetTimeZone("Nowhere/Unknown"));
            JTimeZone zone = JTimeZone.GetDefault();
            Assert.Equal(TimeZoneInfo.Local.BaseUtcOffset, zone.GetTimeZoneInfo().BaseUtcOffset);
        }

        [Fact]
        public void MakeArrayBuildsEachLevel()
        {
            Int32[][] array = JTool.MakeArray<Int32[][]>(3, 4);
            Assert.Equal(3, array.Length);
            Assert.All(array, inner => Assert.Equal(4, inner.Length));
            // With only the outer size given, the inner arrays stay null.
            Assert.Null(JTool.MakeArray<Int32[][]>(2)[1]);
            // A size beyond the array's single level leaves the length at 2.
            Assert.Equal(2, JTool.MakeArray<Int32[]>(2, 5).Length);
            Assert.Null(JTool.MakeArray<Int32[][]>());
        }

        [Fact]
        public void VectorAddsInsertsRemovesAndSets()
        {
            Vector<String> vector = new Vector<String>();
            vector.Add("a");
            vector.Add("c");
            vector.Add(1, "b");
            // Trace: [a, c], inserting at 1 gives [a, b, c], and Set takes the value before the
            // index, giving [a, B, c]; removing "a" leaves [B, c], adding d gives [B, c, d], and
            // removing index 2 leaves [B, c].
            vector.Set("B", 1);
            Assert.True(vector.Remove("a"));
            vector.Add("d");
            vector.Remove(2);
            Assert.Equal(2, vector.Size());
            Assert.Equal("[B, c]", vector.ToString());
            Assert.Equal("[]", new Vector<String>().ToString());
        }

        [Fact]
        public void VectorsAreEqualWhenTheyShareTheirList()
        {
            Vector<String> typed = new Vector<String>();
            // The untyped view shares the typed vector's list, so the add shows in its size and
            // the two compare equal.
            Vector untyped = typed;
            typed.Add("x");
            Assert.Equal(1, untyped.Size());
            Assert.True(typed == untyped);
            Assert.True(untyped.Equals(typed));
            Assert.Contains(untyped, new HashSet<Vector<object>> { typed });
            Vector copy = new Vector();
            copy.Add("x");
            // A separate vector with the same contents is not equal, since equality rests on
            // sharing the list.
            Assert.True(typed != copy);
            Assert.False(copy.Equals(typed));
        }
    }
}
