using System.Text;

namespace java.io
{
    /// <summary>
    /// Splits the characters of a reader into tokens after a table of character kinds: runs of
    /// word characters give TT_WORD with the text in sval, a quote character gives a string up to
    /// the same quote (ttype is the quote, the text in sval), whitespace separates tokens and any
    /// other character is a token by itself (ttype is the character, sval null). Characters above
    /// 255 count as word characters. The table starts with every character ordinary; comments and
    /// numbers are not recognised (TT_NUMBER is never returned).
    /// </summary>
    internal class StreamTokenizer
    {
        public const int TT_EOF = -1;
        public const int TT_EOL = '\n';
        public const int TT_NUMBER = -2;
        public const int TT_WORD = -3;

        private const int TT_NOTHING = -4;

        private const byte CT_WHITESPACE = 1;
        private const byte CT_DIGIT = 2;
        private const byte CT_ALPHA = 4;
        private const byte CT_QUOTE = 8;

        public int ttype = TT_NOTHING;
        public string sval;

        private readonly Reader reader;
        private readonly byte[] ctype = new byte[256];
        private int peekc = NEED_CHAR;

        private const int NEED_CHAR = int.MaxValue;

        public StreamTokenizer(Reader r)
        {
            reader = r;
        }

        public void resetSyntax()
        {
            for (int i = 0; i < ctype.Length; i++)
            {
                ctype[i] = 0;
            }
        }

        public void wordChars(int low, int hi)
        {
            if (low < 0)
            {
                low = 0;
            }
            if (hi >= ctype.Length)
            {
                hi = ctype.Length - 1;
            }
            while (low <= hi)
            {
                ctype[low++] |= CT_ALPHA;
            }
        }

        public void whitespaceChars(int low, int hi)
        {
            if (low < 0)
            {
                low = 0;
            }
            if (hi >= ctype.Length)
            {
                hi = ctype.Length - 1;
            }
            while (low <= hi)
            {
                ctype[low++] = CT_WHITESPACE;
            }
        }

        public void ordinaryChar(int ch)
        {
            if (ch >= 0 && ch < ctype.Length)
            {
                ctype[ch] = 0;
            }
        }

        public void quoteChar(int ch)
        {
            if (ch >= 0 && ch < ctype.Length)
            {
                ctype[ch] = CT_QUOTE;
            }
        }

        private int kind(int c)
        {
            return c < 256 ? ctype[c] : CT_ALPHA;
        }

        /// <summary>
        /// Reads the next token and returns its type, also left in ttype.
        /// </summary>
        public int nextToken()
        {
            sval = null;
            int c = peekc;
            if (c == NEED_CHAR)
            {
                c = reader.read();
            }
            peekc = NEED_CHAR;
            if (c < 0)
            {
                return ttype = TT_EOF;
            }
            ttype = c;
            while ((kind(c) & CT_WHITESPACE) != 0)
            {
                c = reader.read();
                if (c < 0)
                {
                    return ttype = TT_EOF;
                }
            }
            int ct = kind(c);
            if ((ct & CT_ALPHA) != 0)
            {
                StringBuilder word = new StringBuilder();
                do
                {
                    word.Append((char)c);
                    c = reader.read();
                    ct = c < 0 ? CT_WHITESPACE : kind(c);
                } while ((ct & (CT_ALPHA | CT_DIGIT)) != 0);
                peekc = c;
                sval = word.ToString();
                return ttype = TT_WORD;
            }
            if ((ct & CT_QUOTE) != 0)
            {
                ttype = c;
                StringBuilder text = new StringBuilder();
                // The string ends at the same quote, at a line end or at the end of the input;
                // a backslash escapes the next character.
                int d = reader.read();
                while (d >= 0 && d != ttype && d != '\n' && d != '\r')
                {
                    if (d == '\\')
                    {
                        c = reader.read();
                        int first = c;
                        if (c >= '0' && c <= '7')
                        {
                            c = c - '0';
                            int c2 = reader.read();
                            if (c2 >= '0' && c2 <= '7')
                            {
                                c = (c << 3) + (c2 - '0');
                                c2 = reader.read();
                                if (c2 >= '0' && c2 <= '7' && first <= '3')
                                {
                                    c = (c << 3) + (c2 - '0');
                                    d = reader.read();
                                }
                                else
                                {
                                    d = c2;
                                }
                            }
                            else
                            {
                                d = c2;
                            }
                        }
                        else
                        {
                            switch (c)
                            {
                                case 'a': c = 0x7; break;
                                case 'b': c = '\b'; break;
                                case 'f': c = 0xC; break;
                                case 'n': c = '\n'; break;
                                case 'r': c = '\r'; break;
                                case 't': c = '\t'; break;
                                case 'v': c = 0xB; break;
                            }
                            d = reader.read();
                        }
                    }
                    else
                    {
                        c = d;
                        d = reader.read();
                    }
                    if (c >= 0)
                    {
                        text.Append((char)c);
                    }
                }
                // A closing quote is taken; a line end or the end of the input is read again by
                // the next call.
                peekc = (d == ttype) ? NEED_CHAR : d;
                sval = text.ToString();
                return ttype;
            }
            return ttype = c;
        }
    }
}
