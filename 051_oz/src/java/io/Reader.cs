namespace java.io
{
    /// <summary>
    /// The superclass of the character input streams: read gives the next character, or -1 at the
    /// end of the input.
    /// </summary>
    internal abstract class Reader
    {
        public abstract int read();

        public virtual void close()
        {
        }
    }
}
