/// <summary>
/// The SCL record: the window zoom as a fraction, numerator and denominator.
/// </summary>
internal class zFqZ
{
    public int xOtcQ;
    public int xPtcQ;

    /// <summary>
    /// The record body is 4 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 4;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xOtcQ);
        stream.recordWord(xPtcQ);
    }
}
