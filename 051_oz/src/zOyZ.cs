/*
 * Bundles an int, an IntArray and a ByteArrayStream, created empty.
 */
using oz.viewer.error;
internal class zOyZ
{

    public int xYidQ;
    public IntArray xZidQ = new IntArray();
    public ByteArrayStream x1idQ = new ByteArrayStream();
    public zOyZ()
    {
        xYidQ = 0;
    }
}
