namespace oz.viewer.q
{
    /// <summary>
    /// Plain row/column pair with no range checks; callers decide what negative values mean.
    /// </summary>
    class CellPosition
    {
        public CellPosition(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row;
        public int Column;
    }
}
