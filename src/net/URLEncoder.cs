using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace java.net
{
    public static class URLEncoder
    {
        /// <summary>
        /// Characters listed here are written as given. Every other character, including letters
        /// and digits, is written as %XX for each of its bytes.
        /// </summary>
        private static Dictionary<char, string> convertTable_ = new Dictionary<char, string>();

        static URLEncoder()
        {
            convertTable_.Clear();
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
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(enc);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach (char c in s.ToCharArray())
            {
                string convertChar;
                if(convertTable_.TryGetValue(c, out convertChar))
                {
                    sb.Append(convertChar);
                }
                else
                {
                    // Each UTF-16 char is encoded on its own.
                    byte[] bs = encoding.GetBytes(c.ToString());
                    for (int i = 0; i < bs.Length; i++)
                    {
                        // Two uppercase hex digits per byte, so a character that takes 2 bytes
                        // gives 6 output characters.
                        sb.Append("%" + bs[i].ToString("X2"));
                    }
                }
            }
            return sb.ToString();
        }
    }
}
