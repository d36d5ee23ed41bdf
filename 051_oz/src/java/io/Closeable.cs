namespace java.io
{
	/// <summary>
	/// Something that holds a resource until close() is called.
	/// </summary>
	internal interface Closeable
	{
		void close();
	}

	/// <summary>
	/// Something that buffers output until flush() is called.
	/// </summary>
	internal interface Flushable
	{
		void flush();
	}

	/// <summary>
	/// Something characters and texts can be appended to, each append giving it back for the next.
	/// </summary>
	internal interface Appendable
	{
		Appendable append(string csq);

		Appendable append(string csq, int start, int end);

		Appendable append(char c);
	}
}
