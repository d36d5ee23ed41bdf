using oz.viewer.error;
/// <summary>
/// Plain holder. The integer starts at zero and both containers start empty.
/// </summary>
internal class zOyZ
{

    public int xYidQ;
    public z2uZ xZidQ = new z2uZ();
    public zSuZ x1idQ = new zSuZ();
    public zOyZ()
    {
        xYidQ = 0;
    }
}
