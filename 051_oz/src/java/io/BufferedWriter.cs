namespace java.io
{
    /// <summary>
    /// Collects the characters written to it and passes them on to the writer under it when
    /// flushed or closed.
    /// </summary>
    internal class BufferedWriter : Writer
    {
        private readonly Writer @out;
        private readonly System.Text.StringBuilder buffer = new System.Text.StringBuilder();

        public BufferedWriter(Writer @out)
        {
            this.@out = @out;
        }

        public override void write(char[] cbuf, int off, int len)
        {
            buffer.Append(cbuf, off, len);
        }

        public void newLine()
        {
            buffer.Append(System.Environment.NewLine);
        }

        public override void flush()
        {
            if (buffer.Length > 0)
            {
                char[] chars = buffer.ToString().ToCharArray();
                buffer.Clear();
                @out.write(chars, 0, chars.Length);
            }
            @out.flush();
        }

        public override void close()
        {
            flush();
            @out.close();
        }
    }
}
