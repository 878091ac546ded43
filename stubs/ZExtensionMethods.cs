/*
 * Stand-in for the Z.ExtensionMethods library, which the package registry here does not serve:
 * the string extensions that the project calls, doing the real work. RSA keys live in a persisted
 * key container named by the key; the empty key names one fixed container, so that what one run
 * encrypts, the next one can decrypt.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        private static RSACryptoServiceProvider Rsa(string key)
        {
            var parameters = new CspParameters { KeyContainerName = key == "" ? "Z.ExtensionMethods" : key };
            return new RSACryptoServiceProvider(parameters);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
            }
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
