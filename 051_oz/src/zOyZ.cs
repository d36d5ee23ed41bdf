using oz.viewer.error;
/// <summary>
/// Plain holder. The integer starts at zero and both containers start empty.
/// </summary>
internal class zOyZ
{

    public int xYidQ;
    public IntArray xZidQ = new IntArray();
    public zSuZ x1idQ = new zSuZ();
    public zOyZ()
    {
        xYidQ = 0;
    }
}
