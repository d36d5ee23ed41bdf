/// <summary>
/// The EXTERNSHEET record from version 32 on: the number of references and, for each, the
/// supporting book and the first and last sheet it spans.
/// </summary>
internal class znqZ
{
    /// <summary>
    /// One reference: supporting book index, first sheet, last sheet.
    /// </summary>
    public class Item
    {
        public int xmucQ;
        public int xnucQ;
        public int xoucQ;
    }

    public int xktcQ;

    /// <summary>
    /// As many entries as fit in one record body; only the first xktcQ are written.
    /// </summary>
    public Item[] xltcQ = new Item[1370];

    public znqZ()
    {
        for (int i = 0; i < xltcQ.Length; i++)
        {
            xltcQ[i] = new Item();
        }
    }

    public int XJzbq()
    {
        return 2 + 6 * xktcQ;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xktcQ);
        for (int i = 0; i < xktcQ; i++)
        {
            stream.recordWord(xltcQ[i].xmucQ);
            stream.recordWord(xltcQ[i].xnucQ);
            stream.recordWord(xltcQ[i].xoucQ);
        }
    }
}
