using System;

namespace java.io
{
    /// <summary>
    /// Writes text lines to an output stream, encoded as UTF-8, each line ended by a line feed.
    /// </summary>
    public class PrintStream : FilterOutputStream
    {
        public PrintStream(OutputStream o) : base(o)
        {
        }

        public void print(string s)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s ?? "null");
            _out.write(bytes, 0, bytes.Length);
        }

        public void println(string s)
        {
            print(s);
            println();
        }

        public void println()
        {
            _out.write('\n');
            _out.flush();
        }
    }
}
