using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringExtensions
    {
        /// <summary>The text between the first <paramref name="start"/> and the next <paramref name="end"/> after it; "" when either is missing.</summary>
        public static string GetBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>Decrypts base64 text with the RSA key held in the key container <paramref name="keyName"/>.</summary>
        public static string DecryptRSA(this string text, string keyName)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = keyName }))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }
    }
}
