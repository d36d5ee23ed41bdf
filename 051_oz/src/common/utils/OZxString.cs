namespace common.utils
{
    /// <summary>
    /// String helpers of the data-module client: the right part of a string and the empty test.
    /// </summary>
    internal static class OZxString
    {
        public static string right(string s, int count) { return zyuZ.right(s, count); }

        public static bool IsEmpty(string s) { return zyuZ.IsEmpty(s); }
    }
}
