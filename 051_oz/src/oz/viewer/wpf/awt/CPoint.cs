namespace oz.viewer.wpf.awt
{
    /// <summary>
    /// A point in whole pixels.
    /// </summary>
    internal class CPoint
    {
        public int x;
        public int y;

        public CPoint()
        {
        }

        public CPoint(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
