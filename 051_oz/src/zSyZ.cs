

internal class zSyZ
{

    public const int xVhdQ = 13;//SIZE_OF_SECTION_DEF

    public int xajdQ;
    public int xbjdQ;
    public int xyidQ;
    public int xzidQ;
    public int xAidQ;
    public OZList<TrueTypeTableRecord> xcjdQ = new OZList<TrueTypeTableRecord>();

    public zSyZ()
    {
        xajdQ = 0;
        xbjdQ = 0;
        xyidQ = 0;
        xzidQ = 0;
        xAidQ = 0;
    }

    public void Clear()
    {
        xcjdQ.clear();
    }


    /// <summary>
    /// Clears first, so records from an earlier read do not remain. xbjdQ gives the number of TrueTypeTableRecord
    /// records that follow the header.
    /// </summary>
    public void read(OZStreamBase stream)
    {

        Clear();

        xajdQ = stream.Xbqbq();
        xbjdQ = stream.Xaqbq();

        xyidQ = stream.Xaqbq();
        xzidQ = stream.Xaqbq();
        xAidQ = stream.Xaqbq();


        xcjdQ.SetCount(xbjdQ);
        for (int i = 0; i < xbjdQ; i++)
        {
            TrueTypeTableRecord table = new TrueTypeTableRecord();
            table.read(stream);
            xcjdQ.SetAt(i, table);
        }
    }


    public void write(OZStreamBase stream)
    {

        stream.WriteUInt32_B(xajdQ);
        stream.WriteUInt16_B(xbjdQ);

        stream.WriteUInt16_B(xyidQ);
        stream.WriteUInt16_B(xzidQ);
        stream.WriteUInt16_B(xAidQ);
    }
}
