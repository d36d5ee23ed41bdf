/// <summary>
/// Holds one fixed-layout record and moves it to and from an OZStreamBase. Its fields are read and
/// written in the same order: four raw bytes, three values from Xbqbq, two from Xaqbq, two
/// eight-byte blocks, four shorts, two more Xaqbq values and three shorts.
/// </summary>
internal class zNyZ
{


    public int xJidQ;
    public int xKidQ;
    public int xLidQ;
    public int xShdQ;
    public int xMidQ;
    /// <summary>
    /// The raw blocks are copied as-is with fixed lengths of 4, 8 and 8 bytes.
    /// </summary>
    public byte[] xIidQ = new byte[4];
    public byte[] xNidQ = new byte[8];
    public byte[] xOidQ = new byte[8];
    public short xPidQ; // image width    in  MM
    public short xQidQ; // image height in  MM
    public short xRidQ; // vert offset   in  MM
    public short xSidQ; // horz offset   in  MM
    public int xTidQ; // image width    in  twips
    public int xUidQ; // image height   in  twips
    public short xVidQ; // vert offset in twips
    public short xWidQ; // horz offset  in twips
    public short xXidQ; // rotation angle

    /// <summary>
    /// Zeroes every field and each byte of the three blocks.
    /// </summary>
    public zNyZ()
    {
        for (int i = 0; i < 4; i++)
            xIidQ[i] = 0;
        xJidQ = 0;
        xKidQ = 0;
        xLidQ = 0;
        xShdQ = 0;
        xMidQ = 0;
        for (int i = 0; i < 8; i++)
            xNidQ[i] = 0;
        for (int i = 0; i < 8; i++)
            xOidQ[i] = 0;
        xPidQ = 0;
        xQidQ = 0;
        xRidQ = 0;
        xSidQ = 0;
        xTidQ = 0;
        xUidQ = 0;
        xVidQ = 0;
        xWidQ = 0;
        xXidQ = 0;
    }

    /// <summary>
    /// Consumes the fields in the same order that write emits them, starting at the stream's
    /// current position.
    /// </summary>
    public void read(OZStreamBase stream)
    {
        stream.Read(xIidQ, 0, 4);
        
        xJidQ = stream.Xbqbq();
        
        xKidQ = stream.Xbqbq();

        xLidQ = stream.Xbqbq();

        xShdQ = stream.Xaqbq();


        xMidQ = stream.Xaqbq();
        
        stream.Read(xNidQ, 0, 8);

        stream.Read(xOidQ, 0, 8);

        xPidQ = stream.X3pbq();

        xQidQ = stream.X3pbq();

        xRidQ = stream.X3pbq();

        xSidQ = stream.X3pbq();

        xTidQ = stream.Xaqbq();

        xUidQ = stream.Xaqbq();

        xVidQ = stream.X3pbq();

        xWidQ = stream.X3pbq();

        xXidQ = stream.X3pbq();

        
    }


    /// <summary>
    /// Writes 0 in place of xKidQ and returns the stream length taken just before that placeholder,
    /// so a caller can locate the slot and fill it in later.
    /// </summary>
    public int write(OZStreamBase stream)
    {
        stream.Write(xIidQ,0,4);

        stream.WriteUInt32_B(xJidQ);
        int index = stream.GetLength();
        stream.WriteUInt32_B(0);

        stream.WriteUInt32_B(xLidQ);
        stream.WriteUInt16_B(xShdQ);

        stream.WriteUInt16_B(xMidQ);

        stream.Write(xNidQ,0,8);

        stream.Write(xOidQ,0,8);

        stream.WriteInt16_B(xPidQ);
        stream.WriteInt16_B(xQidQ);
        stream.WriteInt16_B(xRidQ);
        stream.WriteInt16_B(xSidQ);

        stream.WriteUInt16_B(xTidQ);
        stream.WriteUInt16_B(xUidQ);

        stream.WriteInt16_B(xVidQ);
        stream.WriteInt16_B(xWidQ);
        stream.WriteInt16_B(xXidQ);

        return index;
    }
}
