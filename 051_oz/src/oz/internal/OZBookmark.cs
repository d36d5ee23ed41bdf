/*
 * Captures the source's last row index, its current row for the given gds, and its invalid-cursor
 * flag when constructed, and writes all three back when Restore is called; with a null source,
 * both steps do nothing.
 */
namespace oz.@internal
{
	
	/// <summary> Bookmark
	/// </summary>
	internal sealed class OZBookmark
	{
		private int lastRowIndex;
		private int currentRow;
		private int gds;
		private IReportDataSource source;

		private bool invalidCursor;

		/// <summary> Constructor 
		/// </summary>
		public OZBookmark(IReportDataSource pSrc, int gds)
		{
			this.gds = gds;
			source = pSrc;
			
			if (source != null)
			{
				lastRowIndex = source.getLastRowIndex();
				currentRow = source.getCurrentRow(gds);
				invalidCursor = source.IsInvalidCursor();
			}
		}
		
		public void Restore()
		{
			if (source != null)
			{
				source.setRowIndex(gds, currentRow);
				source.SetInvalidCursor(invalidCursor);
				source.setLastRowIndex(lastRowIndex);
			}
		}
	}
}
