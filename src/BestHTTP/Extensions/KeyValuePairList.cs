/*
 * Holds parsed HeaderValue items; the list is null until assigned.
 */
using System.Collections.Generic;

namespace BestHTTP.Extensions
{
    public class KeyValuePairList
    {
        public List<HeaderValue> Values { get; set; }
    }
}
