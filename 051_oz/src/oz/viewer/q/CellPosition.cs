// The MHT grid writer (MhtGridWriter) names this class zfpZ.
global using zfpZ = oz.viewer.q.CellPosition;

namespace oz.viewer.q
{
    /// <summary>
    /// Plain row/column pair with no range checks; callers decide what negative values mean.
    /// </summary>
    class CellPosition
    {
        public CellPosition(int row, int column)
        {
            xT3Q = row;
            xU3Q = column;
        }

        public int xT3Q;
        public int xU3Q;
    }
}
