/*
 * Runs each library job once from the command line. The text is URL-encoded and decoded back, and
 * the time zone ID is looked up. The seed drives three draws, a two-by-three jagged array is
 * built, and the text's words go into a vector. Fewer than three arguments print usage and return
 * 1; otherwise it returns 0.
 */
using System;
using java.net;
using java.util;

namespace java.example
{
    /// <summary>
    /// Calls each job of the library once with the given text, time zone ID and seed.
    /// </summary>
    public static class Program
    {
        public static Int32 Main(String[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: example TEXT TIMEZONE_ID SEED");
                return 1;
            }

            String encoded = URLEncoder.Encode(args[0]);
            Console.WriteLine("encoded: " + encoded);
            Console.WriteLine("decoded: " + URLDecoder.Decode(encoded));

            // An unknown ID yields null, so the offset is read only for a zone that was found.
            JTimeZone zone = JTimeZone.GetTimeZone(args[1]);
            Console.WriteLine(zone == null
                ? "time zone: unknown ID " + args[1]
                : "time zone: " + zone.GetID() + " " + zone.GetTimeZoneInfo().BaseUtcOffset);
            Console.WriteLine("now: " + new JDate().GetTime() + " ms, default time zone " + JTimeZone.GetDefault().GetID());
            Console.WriteLine("default locale: " + JLocale.GetDefault());

            // A seed that is not a whole number makes Int64.Parse throw, ending the run before any
            // draw.
            JRandom random = new JRandom(Int64.Parse(args[2]));
            Console.WriteLine("random: " + random.NextInt(100) + " " + random.NextInt(100) + " " + random.NextInt(100));

            Int32[][] array = JTool.MakeArray<Int32[][]>(2, 3);
            Console.WriteLine("array: " + array.Length + " x " + array[0].Length);

            Vector<String> words = new Vector<String>();
            foreach (String word in args[0].Split(' '))
            {
                words.Add(word);
            }
            Console.WriteLine("words: " + words + ", size " + words.Size());
            return 0;
        }
    }
}
