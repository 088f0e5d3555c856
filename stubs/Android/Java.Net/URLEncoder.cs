// Stand-in for Java.Net.URLEncoder (Mono.Android): java.net.URLEncoder, the HTML form encoding of a string
// (letters, digits and ".-*_" stay, a space becomes '+', every other byte of the charset becomes %XX).
using System;
using System.Text;

namespace Java.Net
{
    public class URLEncoder : Java.Lang.Object
    {
        public static string Encode(string s, string enc)
        {
            Encoding encoding;
            try {
                encoding = Encoding.GetEncoding(enc);
            } catch (ArgumentException) {
                throw new Java.IO.UnsupportedEncodingException(enc);
            }
            var sb = new StringBuilder(s.Length);
            foreach (byte b in encoding.GetBytes(s)) {
                char c = (char) b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '.' || c == '-' || c == '*' || c == '_')
                    sb.Append(c);
                else if (c == ' ')
                    sb.Append('+');
                else
                    sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
