/*
 * Counts inserted items per instance, while a static pair counts documents across every instance.
 */
namespace oz.viewer.report
{
	internal class OZCounter {
		private int m_counter;
		private int m_index;
		private static int m_doccounter;
		private static int m_docindex;	
		public OZCounter() {
			m_counter = 0;
			m_index = 0;		
		}
		public int Insert() {
			m_counter++;
			return m_index++;
		}
		/// <summary>
		/// The guard keeps the count and the index from going below zero, and the two always move
		/// together.
		/// </summary>
		public void Remove() {
			if (m_counter > 0) {
				m_counter--;
				m_index--;
			}
		}
		public int GetSize() {
			return m_counter;
		}	
		public int GetIndex() { 
			return m_index;
		}
		public int InsertDoc() {
			m_doccounter++;
			return m_docindex++;
		}
	}
}
