/// <summary>
/// Groups three integer counters, two lists, two IntArray tables and two boolean flag arrays into
/// one object. The constructor zeroes the counters and creates every collection empty.
/// </summary>
internal class WriterState
{
    public int Value1;
    public int Value2;
    public int Value3;
    public OZList<int[]> IntArrayList;
    public OZList<string> StringList;
    public IntArray FirstTable;
    public IntArray SecondTable;
    public bool[] ThreeFlags;
    public bool[] TwoFlags;

    public WriterState()
    {
        this.Value1 = 0;
        this.Value2 = 0;
        this.Value3 = 0;
        this.IntArrayList = new OZList<int[]>();
        this.StringList = new OZList<string>();
        this.FirstTable = new IntArray();
        this.SecondTable = new IntArray();
        // The flag arrays have fixed lengths of 3 and 2, and any index outside them throws
        // IndexOutOfRangeException.
        this.ThreeFlags = new bool[3]
    {
      false,
      false,
      false
    };
        this.TwoFlags = new bool[2]
        {
      false,
      false
        };
    }
}
