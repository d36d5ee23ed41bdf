using oz.graph;
using oz.viewer.error;
using common.serialize.@string.@char;
using common.data;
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
