/*
 * Adds string checks that succeed only for absolute URIs whose scheme is http or https.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public static class StringExtensions
    {
        public static bool IsUrl(this string source)
        {
            Uri result;
            return Uri.TryCreate(source, UriKind.Absolute, out result) 
                && (result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps);
        }

        public static bool IsUrlHttps(this string source)
        {
            Uri result;
            return Uri.TryCreate(source, UriKind.Absolute, out result)
                && (result.Scheme == Uri.UriSchemeHttps);
        }        
    }
}
