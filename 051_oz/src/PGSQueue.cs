/*
 * Keeps an ordered list of queue elements and a cursor that starts at 0 and moves forward through
 * them. The copy constructor takes the other queue's cursor and pushes each of its elements in
 * order.
 */
using PGElementQueue = OZList<PGQueueElement>;

		internal class PGSQueue
		{
			private int m_current;
			private PGElementQueue m_queue = new PGElementQueue();

			public PGSQueue()
			{
				m_current = 0;
			}

			public PGSQueue(PGSQueue right)
			{
				m_current = 0;
				if (right != null && !(this == right))
				{
					m_current = right.m_current;
					for (int i = 0; i < right.m_queue.length(); i++)
					{
						m_queue.push(right.m_queue.@get(i));
					}
				}
			}

			public PGQueueElement GetCurrent()
			{
				return m_queue.GetAt(m_current);
			}

			public int GetCurrentIndex()
			{
				return m_current;
			}

			public void Next()
			{
				// With 3 elements the cursor stops at index 2, because 2 + 1 equals the count.
				if (m_current + 1 != m_queue.GetCount())
				{
					m_current++;
				}
			}

			public void Add(PGQueueElement dsf)
			{
				m_queue.push(dsf);
			}

			public int GetCount()
			{
				return m_queue.length();
			}

			public PGQueueElement GetAt(int index)
			{
				return m_queue.@get(index);
			}

			public void Reset()
			{
				m_current = 0;
			}

			/// <summary>
			/// The cursor is left unchanged, so call Reset to move it back to 0.
			/// </summary>
			public void RemoveAll()
			{
				m_queue.RemoveAll();
			}
		}
