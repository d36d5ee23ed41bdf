using NPOI.HSSF.Record;

/// <summary>
/// A picture record of the picture store: a 17-byte header (a 16-byte id, then a tag byte) and the
/// picture's bytes. Its record type and instance follow the picture's kind (EMF, WMF, JPEG, PNG,
/// DIB); a picture of another kind writes nothing.
/// </summary>
internal class MSOBlipRecord : MSORecord
{
    protected XlsPicture picture;
    protected bool picsInMem;

    public MSOBlipRecord(int Version, int Instance, XlsPicture Picture, bool PicsInMem)
        : base(Version, Instance)
    {
        picture = Picture;
        picsInMem = PicsInMem;
    }

    public override int Size()
    {
        return picture.getSize() + MSORecordType.BlipHeaderSize + MSOHeader.XJzbq();
    }

    public override void Write(zQpZ Stream)
    {
        int kind = picture.getPictType();
        switch (kind)
        {
            case XlsPicture.BlipEmf:
                instance = 0x3D4;
                break;
            case XlsPicture.BlipWmf:
                instance = 0x216;
                break;
            case XlsPicture.BlipJpeg:
                instance = 0x46A;
                break;
            case XlsPicture.BlipPng:
                instance = 0x6E0;
                break;
            case XlsPicture.BlipDib:
                instance = 0x7A8;
                break;
            default:
                return;
        }
        WriteMSOHeader(MSORecordType.RecordBlipFirst + kind, picture.getSize() + MSORecordType.BlipHeaderSize, Stream);
        byte[] header = new byte[MSORecordType.BlipHeaderSize];
        // Metafiles take their id from the picture's checksum.
        if (kind == XlsPicture.BlipEmf || kind == XlsPicture.BlipWmf)
        {
            for (int i = 0; i < 16; i++)
            {
                header[i] = (byte)picture.getChecksum(i);
            }
        }
        header[16] = 0xFF;
        Stream.Write(header, 0, header.Length);
        if (picture.hasMemPicture())
        {
            picture.WriteToStream(Stream);
        }
    }
}
