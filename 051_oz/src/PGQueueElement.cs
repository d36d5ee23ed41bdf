		/// <summary>
		/// Holds a count that is fixed at construction and returned by GetCount.
		/// </summary>
		internal class PGQueueElement
		{
			private int m_count;

			public PGQueueElement(int cnt)
			{
				m_count = cnt;
			}

			public int GetCount()
			{
				return m_count;
			}
		}
