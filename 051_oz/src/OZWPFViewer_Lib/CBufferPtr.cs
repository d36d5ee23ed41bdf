namespace OZWPFViewer_Lib
{
    /// <summary>
    /// A place in a text: the text and an offset into it, searched and compared as C strings from
    /// that offset on.
    /// </summary>
    internal class CBufferPtr
    {
        public string mBufferPointer;
        public int _offset;

        public CBufferPtr(string text) : this(text, 0)
        {
        }

        public CBufferPtr(string text, int offset)
        {
            mBufferPointer = text ?? "";
            _offset = offset;
        }

        /// <summary>
        /// The place n characters further on.
        /// </summary>
        public CBufferPtr plus(int n)
        {
            return new CBufferPtr(mBufferPointer, _offset + n);
        }

        /// <summary>
        /// The first place where find occurs in text, or null.
        /// </summary>
        public static CBufferPtr strstr(string text, string find)
        {
            return strstr(new CBufferPtr(text), find);
        }

        /// <summary>
        /// The first place at or after p where find occurs, or null.
        /// </summary>
        public static CBufferPtr strstr(CBufferPtr p, string find)
        {
            if (p == null || find == null || p._offset > p.mBufferPointer.Length)
            {
                return null;
            }
            int index = p.mBufferPointer.IndexOf(find, p._offset, System.StringComparison.Ordinal);
            return index < 0 ? null : new CBufferPtr(p.mBufferPointer, index);
        }

        /// <summary>
        /// Compares the texts from a and from b on, character by character: less than, equal to
        /// or greater than zero.
        /// </summary>
        public static int strcmp(CBufferPtr a, CBufferPtr b)
        {
            return strcmp(a, b, int.MaxValue);
        }

        /// <summary>
        /// Compares at most n characters of the texts from a and from b on.
        /// </summary>
        public static int strcmp(CBufferPtr a, CBufferPtr b, int n)
        {
            for (int i = 0; i < n; i++)
            {
                int ca = a.charAt(i);
                int cb = b.charAt(i);
                if (ca != cb)
                {
                    return ca - cb;
                }
                if (ca == 0)
                {
                    return 0;
                }
            }
            return 0;
        }

        private int charAt(int i)
        {
            int index = _offset + i;
            return index < mBufferPointer.Length ? mBufferPointer[index] : 0;
        }
    }
}
