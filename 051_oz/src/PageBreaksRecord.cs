/// <summary>
/// The HORIZONTALPAGEBREAKS or VERTICALPAGEBREAKS record from version 32 on: the number of breaks
/// and, for each, the row (or column) before which it falls and the range it spans.
/// </summary>
internal class PageBreaksRecord
{
    /// <summary>
    /// One break: its position, then the first and last row or column it covers.
    /// </summary>
    public class Item
    {
        public int xDtcQ;
        public int xEtcQ;
        public int xFtcQ;
    }

    public int xBtcQ;

    /// <summary>
    /// As many entries as fit in one record body; only the first xBtcQ are written.
    /// </summary>
    public Item[] xGtcQ = new Item[1370];

    public PageBreaksRecord()
    {
        for (int i = 0; i < xGtcQ.Length; i++)
        {
            xGtcQ[i] = new Item();
        }
    }

    public int XJzbq()
    {
        return 2 + 6 * xBtcQ;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xBtcQ);
        for (int i = 0; i < xBtcQ; i++)
        {
            stream.recordWord(xGtcQ[i].xDtcQ);
            stream.recordWord(xGtcQ[i].xEtcQ);
            stream.recordWord(xGtcQ[i].xFtcQ);
        }
    }
}
