namespace oz
{
    /*
     * CPoint
     *
     * Description:
     *   point wrapping class, read by CSize
     */
    class CPoint
    {
        public int x;
        public int y;
    }
}
