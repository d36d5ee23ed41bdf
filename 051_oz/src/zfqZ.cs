/// <summary>
/// The BOF record that opens the workbook globals and each sheet: version, substream type, build
/// and year, file history flags and the lowest version that can read it.
/// </summary>
internal class zfqZ
{
    public int x1scQ;
    public int x4scQ;
    public int x5scQ;
    public int x6scQ;
    public int x7scQ;
    public int x8scQ;

    /// <summary>
    /// The record body is 16 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 16;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(x1scQ);
        stream.recordWord(x4scQ);
        stream.recordWord(x5scQ);
        stream.recordWord(x6scQ);
        stream.recordUInt(x7scQ);
        stream.recordUInt(x8scQ);
    }
}
