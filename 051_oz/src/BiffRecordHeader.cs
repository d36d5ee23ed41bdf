/// <summary>
/// A BIFF record header: the record id and the length of the body that follows, two words.
/// </summary>
internal class BiffRecordHeader
{
    public static int XJzbq()
    {
        return 4;
    }
}
