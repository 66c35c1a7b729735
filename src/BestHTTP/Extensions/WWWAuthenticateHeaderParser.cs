/*
 * Splits a WWW-Authenticate header value into HeaderValue entries, first the lowercased
 * authentication scheme and then one entry per name=value attribute, which the constructor stores
 * in the inherited Values list.
 */
using System.Collections.Generic;

namespace BestHTTP.Extensions
{
    /// <summary>
    /// Parser for the WWW-Authenticate header. Quite limited as it uses the Extensions.ReadPossibleQuotedText where it can't parse a list.
    /// </summary>
    public sealed class WWWAuthenticateHeaderParser : KeyValuePairList
    {
        public WWWAuthenticateHeaderParser(string headerValue)
        {                        
            this.Values = ParseQuotedHeader(headerValue);
        }

        private List<HeaderValue> ParseQuotedHeader(string str)
        {
            List<BestHTTP.Extensions.HeaderValue> headerValues = new List<HeaderValue>();

            // A null header yields an empty list.
            if (str != null)
            {
                int pos = 0;

                // Read the method
                string methodStr = str.Read(ref pos, (ch) => !char.IsWhiteSpace(ch) && !char.IsControl(ch)).TrimAndLower();
                // The scheme entry carries no value, so "Digest realm=x" gives "digest", then
                // realm with value x.
                headerValues.Add(new HeaderValue(methodStr));

                // Each pass reads a lowercased name up to '=', then a possibly quoted value, both
                // continuing from pos.
                while(pos < str.Length)
                    {
                    // Read the attribute
                    string attrName = str.Read(ref pos, '=').TrimAndLower();

                    HeaderValue hValue = new HeaderValue(attrName);
                    str.SkipWhiteSpace(ref pos);

                    hValue.Value = str.ReadPossibleQuotedText(ref pos);

                    headerValues.Add(hValue);
                }
            }

            return headerValues;
        }
    }
}
