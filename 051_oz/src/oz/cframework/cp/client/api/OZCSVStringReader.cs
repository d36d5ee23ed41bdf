global using OZStringReader = oz.cframework.cp.client.api.OZCSVStringReader;
global using FrameStringReader = oz.cframework.cp.client.api.OZCSVStringReader;
using System;
using System.Globalization;
using System.Text;

namespace oz.cframework.cp.client.api
{
    /// <summary>
    /// Reads delimited text (CSV) row by row: a row ends at the row separator, its cells are split at
    /// the column separator, and with quote processing a cell in double quotes may hold separators,
    /// line breaks and doubled quotes. Text given as bytes is decoded in the charset set before the
    /// first read (the system's code page when none is set).
    /// </summary>
    internal class OZCSVStringReader : IDisposable
    {
        private string text;
        private java.io.InputStream input;
        private string charset = "";
        private int pos;
        private bool started;
        private string tokenRow = "\n";
        private string tokenCol = ",";
        private string errorStart = "";
        private bool quoteProcess;
        private bool ignoreEmptyRow;
        private string lastSep = "";

        public OZCSVStringReader(string text)
        {
            this.text = text ?? "";
        }

        public OZCSVStringReader(java.io.InputStream input)
        {
            this.input = input;
        }

        public void SetCharset(string charset)
        {
            this.charset = charset ?? "";
        }

        public void SetTokenRow(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                tokenRow = CharacterReferences(s);
            }
        }

        public void SetTokenCol(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                tokenCol = s;
            }
        }

        /// <summary>A text that starts with this mark is the source's error message, not data.</summary>
        public void SetErrorStart(string s)
        {
            errorStart = s ?? "";
        }

        public void SetQuoteProcess(bool v)
        {
            quoteProcess = v;
        }

        public void SetIgnoreEmptyRow(bool v)
        {
            ignoreEmptyRow = v;
        }

        /// <summary>The row separator that ended the last row read ("\r\n" where "\n" is the separator and the text has it).</summary>
        public string getLastSep()
        {
            return lastSep;
        }

        /// <summary>
        /// Adds the cells of the next row to cells; false when no row is left. Empty rows are skipped
        /// when SetIgnoreEmptyRow is on.
        /// </summary>
        public bool ReadString(OZList<string> cells)
        {
            Start();
            while (pos < text.Length)
            {
                int count = cells.Count;
                ReadRow(cells);
                bool empty = cells.Count == count + 1 && cells[count].Length == 0;
                if (empty && ignoreEmptyRow)
                {
                    cells.RemoveAt(count);
                    continue;
                }
                return true;
            }
            return false;
        }

        private void Start()
        {
            if (started)
            {
                return;
            }
            started = true;
            if (text == null)
            {
                java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
                byte[] buffer = new byte[4096];
                int read;
                while ((read = input.read(buffer, 0, buffer.Length)) > 0)
                {
                    bos.write(buffer, 0, read);
                }
                byte[] bytes = bos.toByteArray();
                text = common.source.OZCharsetBytes.OZMultiByteToWideChar(bytes, bytes.Length, charset);
            }
            if (errorStart.Length > 0 && text.StartsWith(errorStart, StringComparison.Ordinal))
            {
                throw new java.io.IOException(text.Substring(errorStart.Length));
            }
        }

        private void ReadRow(OZList<string> cells)
        {
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            lastSep = "";
            while (pos < text.Length)
            {
                char c = text[pos];
                if (quoted)
                {
                    if (c == '"')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '"')
                        {
                            cell.Append('"');
                            pos += 2;
                        }
                        else
                        {
                            quoted = false;
                            pos++;
                        }
                    }
                    else
                    {
                        cell.Append(c);
                        pos++;
                    }
                    continue;
                }
                if (quoteProcess && c == '"' && cell.Length == 0)
                {
                    quoted = true;
                    pos++;
                    continue;
                }
                int rowSep = RowSeparatorAt(pos);
                if (rowSep > 0)
                {
                    lastSep = text.Substring(pos, rowSep);
                    pos += rowSep;
                    cells.Add(cell.ToString());
                    return;
                }
                if (string.CompareOrdinal(text, pos, tokenCol, 0, tokenCol.Length) == 0)
                {
                    cells.Add(cell.ToString());
                    cell.Length = 0;
                    pos += tokenCol.Length;
                    continue;
                }
                cell.Append(c);
                pos++;
            }
            cells.Add(cell.ToString());
        }

        /// <summary>The length of the row separator at i, 0 when there is none.</summary>
        private int RowSeparatorAt(int i)
        {
            if (tokenRow == "\n" && text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
            {
                return 2;
            }
            return string.CompareOrdinal(text, i, tokenRow, 0, tokenRow.Length) == 0 ? tokenRow.Length : 0;
        }

        /// <summary>
        /// The text with its character references written out: "&amp;#9;" and "&amp;#x9;" as the
        /// character of that code, and the XML entities (&amp;lt; &amp;gt; &amp;amp; &amp;quot; &amp;apos;).
        /// </summary>
        public static string CharacterReferences(string s)
        {
            if (s == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                int end = s[i] == '&' ? s.IndexOf(';', i) : -1;
                if (end > i)
                {
                    string name = s.Substring(i + 1, end - i - 1);
                    string value = Reference(name);
                    if (value != null)
                    {
                        sb.Append(value);
                        i = end + 1;
                        continue;
                    }
                }
                sb.Append(s[i]);
                i++;
            }
            return sb.ToString();
        }

        private static string Reference(string name)
        {
            switch (name)
            {
                case "lt": return "<";
                case "gt": return ">";
                case "amp": return "&";
                case "quot": return "\"";
                case "apos": return "'";
            }
            int code;
            if (name.StartsWith("#x") || name.StartsWith("#X"))
            {
                if (int.TryParse(name.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code) && IsCharacter(code))
                {
                    return char.ConvertFromUtf32(code);
                }
            }
            else if (name.StartsWith("#"))
            {
                if (int.TryParse(name.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out code) && IsCharacter(code))
                {
                    return char.ConvertFromUtf32(code);
                }
            }
            return null;
        }

        private static bool IsCharacter(int code)
        {
            return code >= 0 && code <= 0x10FFFF && (code < 0xD800 || code > 0xDFFF);
        }

        public void Dispose()
        {
            if (input != null)
            {
                input.close();
                input = null;
            }
        }
    }
}
