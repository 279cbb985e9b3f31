using System;
using System.Linq;
using System.Text;

namespace java.net
{
    public static class URLDecoder
    {
        public static string Decode(string s)
        {
            return Decode(s, "UTF-8");
        }
        
		public static string Decode(string s, string enc)
        {
            // GetEncoding throws for unknown encoding names.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(enc);
            System.Text.Encoder encoder = encoding.GetEncoder();

            string escapedSpace = "";
            // '+' is turned into escapes of a space's bytes in this encoding, so it goes through
            // the '%' path; in UTF-8 it becomes "%20".
            byte[] bytes = encoding.GetBytes(" ");
            for (int i = 0; i < bytes.Length; i++)
            {
                escapedSpace += "%" + bytes[i].ToString("X2");
            }
            s = s.Replace("+", escapedSpace);

            using (System.IO.MemoryStream stm = new System.IO.MemoryStream())
            {
                for (Int32 i = 0; i < s.Length; )
                {
                    if (s[i] == '%')
                    {
                        // Needs exactly two hex digits after '%'; a short or non-hex escape
                        // throws.
                        stm.WriteByte(byte.Parse(s.Substring(i + 1, 2), System.Globalization.NumberStyles.HexNumber));
                        i += 3;
                    }
                    else
                    {
                        // Literal characters are turned into bytes too, so every byte is decoded
                        // in one pass at the end and multi-byte sequences split across escapes
                        // still combine. The encoder keeps a high surrogate until its low surrogate
                        // follows, so a character outside the basic plane is encoded as one.
                        char[] cs = { s[i] };
                        bytes = new byte[encoder.GetByteCount(cs, 0, 1, false)];
                        encoder.GetBytes(cs, 0, 1, bytes, 0, false);
                        stm.Write(bytes, 0, bytes.Length);
                        ++i;
                    }
                }
                return encoding.GetString(stm.ToArray());
            }
        }
    }
}
