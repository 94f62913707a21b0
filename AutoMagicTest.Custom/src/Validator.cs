using System;
using System.Text.RegularExpressions;

namespace AutoMagicTest.Custom
{
    public static class Validator
    {
        /// <summary>
        /// An absolute http or https address, as new Uri(text) takes it.
        /// </summary>
        public static bool IsValidUrl(string text)
        {
            Uri uri;

            return Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// A phrase of an address: one or more characters that may stand in a URL.
        /// </summary>
        public static bool IsValidUrlPhrase(string text)
        {
            return Regex.IsMatch(text, @"^[A-Za-z0-9\-._~:/?#\[\]@!$&'()*+,;=%]+$");
        }
    }
}
