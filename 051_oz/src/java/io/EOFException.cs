namespace java.io
{
    /// <summary>
    /// The end of a stream came before the data a reader needed.
    /// </summary>
    internal class EOFException : IOException
    {
        public EOFException()
        {
        }

        public EOFException(string msg) : base(msg)
        {
        }
    }
}
