using NPOI.HSSF.Record;

/// <summary>
/// A picture store entry (BSE): the picture's kind for Windows and Macintosh, its size with the
/// picture record header, and its reference count. A filler entry keeps a picture number free and
/// carries only the tag.
/// </summary>
internal class MSOBlipStoreEntry : MSOBlipRecord
{
    private bool isDummy;

    public MSOBlipStoreEntry(int Version, int Instance, XlsPicture Picture, bool PicsInMem, bool IsDummy)
        : base(Version, Instance, Picture, PicsInMem)
    {
        isDummy = IsDummy;
    }

    /// <summary>
    /// The entry's own body is 36 bytes.
    /// </summary>
    public override int Size()
    {
        return 36 + MSOHeader.XJzbq();
    }

    /// <summary>
    /// The header's length also spans the picture record that follows the entry.
    /// </summary>
    public override void Write(zQpZ Stream)
    {
        int kind = 0;
        int blipSize = 0;
        int refCount = 0;
        if (!isDummy)
        {
            kind = picture.getPictType();
            blipSize = picture.getSize() + MSORecordType.BlipHeaderSize + MSOHeader.XJzbq();
            refCount = picture.getRefCount();
            instance = kind;
        }
        WriteMSOHeader(MSORecordType.RecordBlipStoreEntry, picture.getSize() + MSORecordType.BlipHeaderSize + XKzbq() + MSOHeader.XJzbq(), Stream);
        Stream.recordByte(kind);
        Stream.recordByte(kind);
        for (int i = 0; i < 16; i++)
        {
            Stream.recordByte(0);
        }
        Stream.recordWord(0xFF);
        Stream.recordUInt(blipSize);
        Stream.recordUInt(refCount);
        Stream.recordUInt(0);
        Stream.recordByte(0);
        Stream.recordByte(0);
        Stream.recordWord(isDummy ? 0 : 738);
    }
}
