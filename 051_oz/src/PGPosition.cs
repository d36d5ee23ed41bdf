	/// <summary>
	/// Holds a length and a position, both -1 until set, and reads or writes them as two ints in
	/// length-then-position order. One Read overload adds an offset to the position it reads. One
	/// Write overload writes a caller-supplied position for body entries and returns the length.
	/// Every read and write locks the instance.
	/// </summary>
	internal class PGPosition
	{
		private const int PG_BODY = 2;

		private int m_position;
		private int m_length;
		public PGPosition()
		{
			m_position = - 1;
			m_length = - 1;
		}
		public PGPosition(PGPosition right)
		{
			m_position = right.m_position;
			m_length = right.m_length;
		}
		public PGPosition(int pos, int length)
		{
			m_position = pos;
			m_length = length;
		}

		public int X1tq()
		{
			return m_position;
		}
		public int GetLength()
		{
			return m_length;
		}
		public void Read(common.io.CJDataInputStream dis)
		{
			lock (this)
			{
				m_length = dis.readInt();
				m_position = dis.readInt();
			}
		}
		public void Read(common.io.CJDataInputStream dis, int positionToRead)
		{
			lock (this)
			{
				m_length = dis.readInt();

				// For example, a stored 40 read with positionToRead 100 becomes 140.
				m_position = dis.readInt() + positionToRead;
			}
		}
		public void Write(common.io.CJDataOutputStream dos)
		{
			lock (this)
			{
				dos.writeInt(m_length);
				dos.writeInt(m_position);
			}
		}
		public int Write(common.io.CJDataOutputStream dos, int writtenLength, int classify)
		{
			int i;
			lock (this)
			{
				dos.writeInt(m_length);
				// For body entries writtenLength is written in place of m_position, and the
				// object's own position is left unchanged.
				if (classify == PG_BODY)
				{
					dos.writeInt(writtenLength);
				}
				else
				{
					dos.writeInt(m_position);
				}
				i = m_length;
			}

			return i;
		}
	}
