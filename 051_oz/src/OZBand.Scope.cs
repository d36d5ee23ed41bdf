/// <summary>
/// Cursor scopes of a band's data set: each keeps the data set's position at its start and puts it
/// back with Restore.
/// </summary>
partial class OZBand
{
    /// <summary>
    /// Keeps the current row of one group of a data set.
    /// </summary>
    internal class GotoScope
    {
        private readonly IReportDataSource dataSource;
        private readonly int gds;
        private readonly int row;

        public GotoScope(IReportDataSource dataSource, int gds)
        {
            this.dataSource = dataSource;
            this.gds = gds;
            row = dataSource.getCurrentRow(gds);
        }

        public void Restore()
        {
            dataSource.setRowIndex(gds, row);
        }
    }

    /// <summary>
    /// Keeps the current row of one group of a data set and the data set's last row index, which
    /// the end-of-data checks read.
    /// </summary>
    internal class LastEofScope
    {
        private readonly IReportDataSource dataSource;
        private readonly int gds;
        private readonly int row;
        private readonly int lastRow;

        public LastEofScope(IReportDataSource dataSource, int gds)
        {
            this.dataSource = dataSource;
            this.gds = gds;
            row = dataSource.getCurrentRow(gds);
            lastRow = dataSource.getLastRowIndex();
        }

        public void Restore()
        {
            dataSource.setRowIndex(gds, row);
            dataSource.setLastRowIndex(lastRow);
        }
    }
}
