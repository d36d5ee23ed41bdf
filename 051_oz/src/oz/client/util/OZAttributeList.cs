/*
 * Map of string attributes, read and written through getValue and putValue wrappers.
 */
namespace oz.client.util
{
    internal class OZAttributeList : JavaMap<string, string>
    {
        public string getValue(string key)
        {
            return get(key);
        }

        public void putValue(string key, string value)
        {
            put(key, value);
        }
    }
}
