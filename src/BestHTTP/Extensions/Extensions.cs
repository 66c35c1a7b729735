/*
 * String scanners sharing a cursor passed by ref, so calls chain along one position. Read stops at
 * a delimiter and steps past it. ReadPossibleQuotedText returns either quoted text or trimmed text
 * up to a comma.
 */
using System;

namespace BestHTTP.Extensions
{
    public static class Extensions
    {
        public static string Read(this string str, ref int pos, char block)
        {
            return str.Read(ref pos, (ch) => ch != block);
        }

        public static string Read(this string str, ref int pos, Func<char, bool> block)
        {
            int start = pos = Math.Min(pos, str.Length);
            while (pos < str.Length && block(str[pos]))
                pos++;
            // pos++ skips the stopping character; for "ab,c" from 0 this returns "ab" with pos 3.
            // At the end of the string pos passes Length, and Math.Min pulls it back on the next
            // call.
            return str.Substring(start, pos++ - start);
        }

        public static void SkipWhiteSpace(this string str, ref int pos)
        {
            while (pos < str.Length && char.IsWhiteSpace(str[pos]))
                pos++;
        }

        public static string TrimAndLower(this string str)
        {
            return str.Trim().ToLowerInvariant();
        }

        public static string ReadPossibleQuotedText(this string str, ref int pos)
        {
            if (pos >= str.Length || str[pos] != '"')
                return str.Read(ref pos, ',').Trim();

            pos++;
            string text = str.Read(ref pos, '"');
            // Drops whatever follows the closing quote, up to and including the next comma.
            str.Read(ref pos, ',');
            return text;
        }
    }
}
