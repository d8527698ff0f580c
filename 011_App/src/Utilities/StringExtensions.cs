/*
 * String helpers for the OAuth pipeline: two escaping encoders that work byte by byte on UTF-8,
 * and a parser that splits a query-string body into QueryParameter pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tokens;
using Responses;
using Clients;
using Parameters;
using App.Settings;
using Consumers;
using Authentication;
using Requests;
using Extensions;
using Execution;
using OAuthSigning;
using App.Messaging;
using Requests2;
using Resources;

namespace Utilities
{
    static class StringExtensions
    {
        internal static string UrlEncode(this string self)
        {
            string reserved = ResourceStrings.GetResourceString00();
            StringBuilder sb = new StringBuilder();

            // Bytes of 128 and above, which make up multi-byte UTF-8 characters, are always
            // escaped; for example é becomes two escaped bytes, 0xC3 and 0xA9.
            foreach (byte b in Encoding.UTF8.GetBytes(self))
            {
                if (b < 128 && reserved.IndexOf((char)b) != -1)
                {
                    sb.Append((char)b);
                }
                else
                {
                    sb.Append('%' + string.Format(ResourceStrings.GetResourceString01(), (int)b));
                }
            }

            return sb.ToString();
        }

        internal static string FormEncode(this string self)
        {
            StringBuilder escaped = new StringBuilder();

            // Example: "a b!" gives a, then +, then b, then the exclamation mark escaped using
            // resource strings 02 and 03.
            foreach (byte b in Encoding.UTF8.GetBytes(self))
            {
                if (b == ' ')
                    escaped.Append('+');
                else if (b >= '0' && b <= '9'
                    || b >= 'A' && b <= 'Z'
                    || b >= 'a' && b <= 'z')
                    escaped.Append((char)b);
                else
                    escaped.Append(ResourceStrings.GetResourceString02() + b.ToString(ResourceStrings.GetResourceString03()));
            }

            return escaped.ToString();
        }

        internal static List<QueryParameter> ParseQueryString(this string self)
        {
            List<QueryParameter> parameters = new List<QueryParameter>();

            // Values are kept raw, not decoded, and only the text between the first and second '='
            // becomes the value. An empty input, or any pair with no '=', throws
            // IndexOutOfRangeException.
            foreach (string keyValue in self.Split('&'))
            {
                parameters.Add(new QueryParameter()
                {
                    Key = keyValue.Split('=')[0],
                    Value = keyValue.Split('=')[1]
                });
            }

            return parameters;
        }
    }
}
