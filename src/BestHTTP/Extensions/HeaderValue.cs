/*
 * One parsed item: a key fixed at construction and a value settable afterwards.
 */
namespace BestHTTP.Extensions
{
    public sealed class HeaderValue
    {
        public string Key { get; }
        public string Value { get; set; }

        public HeaderValue(string key)
        {
            Key = key;
        }
    }
}
