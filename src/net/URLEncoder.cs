/*
 * Percent-encodes a string for URLs. A space becomes '+', and '*', '-', '.' and '_' pass through
 * unchanged. Every other character, letters and digits included, is turned into bytes in the
 * chosen encoding and written as %XX for each byte. Encode(s) is Encode(s, "UTF-8").
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace java.net
{
    public static class URLEncoder
    {
        /// <summary>
        /// Characters written out as given rather than escaped; filled once by the static
        /// constructor.
        /// </summary>
        private static Dictionary<char, string> convertTable_ = new Dictionary<char, string>();

        static URLEncoder()
        {
            convertTable_.Add(' ', "+");
            convertTable_.Add('*', "*");
            convertTable_.Add('-', "-");
            convertTable_.Add('.', ".");
            convertTable_.Add('_', "_");
        }
        
		public static string Encode(string s)
        {
            return Encode(s, "UTF-8");
        }
        
		public static string Encode(string s, string enc)
        {
            // An unknown encoding name makes GetEncoding throw before any output is built.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(enc);
            System.Text.Encoder encoder = encoding.GetEncoder();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach (char c in s)
            {
                string convertChar;
                if(convertTable_.TryGetValue(c, out convertChar))
                {
                    sb.Append(convertChar);
                }
                else
                {
                    // The encoder keeps a high surrogate until its low surrogate follows, so a
                    // character outside the basic plane is encoded as one.
                    char[] cs = { c };
                    byte[] bs = new byte[encoder.GetByteCount(cs, 0, 1, false)];
                    encoder.GetBytes(cs, 0, 1, bs, 0, false);
                    // With UTF-8, 'é' gives the bytes C3 A9 and is written as %C3%A9, while 'A'
                    // gives %41.
                    for (int i = 0; i < bs.Length; i++)
                    {
                        sb.Append("%" + bs[i].ToString("X2"));
                    }
                }
            }
            return sb.ToString();
        }
    }
}
