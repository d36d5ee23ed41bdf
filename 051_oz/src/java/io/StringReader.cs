/*
 * Hands out a string's characters one by one, as their code values, through read, with -1 marking
 * the end.
 */
namespace java.io
{
    /// <summary>
    /// Reader over the characters of a string.
    /// </summary>
    internal class StringReader : Reader
    {
        private string str;
        private int next;

        public StringReader(string s)
        {
            str = s;
            next = 0;
        }

        public override int read()
        {
            if (str == null || next >= str.Length)
            {
                return -1;
            }
            return str[next++];
        }

        public override void close()
        {
            // From here on read returns -1, as at the end.
            str = null;
        }
    }
}
