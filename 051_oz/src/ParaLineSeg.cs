/// <summary>
/// Writes a fixed-size line segment record: a zero Int32, the line position, then a constant
/// 28-byte tail, so the payload is always 36 bytes.
/// </summary>
internal class ParaLineSeg : HwpRecord
{
    private int linePosition = 0;

    protected override void flush()
    {
        this.xJLcQ.WriteInt32_L(0);
        // linePosition is the only variable field; it stays 0 unless
        // SectionParagraph.setLinePosition passes in a value.
        this.xJLcQ.WriteInt32_L(this.linePosition);
        byte[] bufRest ={ 0xE8, 0x03, 0x00, 0x00, // reserved for solid white color
                        0xE8, 0x03, 0x00, 0x00, // reserved for solid white color
                        0x52, 0x03, 0x00, 0x00, // # of augmented background images 0x0352;
                        0x58, 0x02, 0x00, 0x00, // # of background
                        0x00, 0x00, 0x00, 0x00, 
                        0x24, 0xB1, 
                        0x00, 0x00, 
                        0x00, 0x00, 
                        0x06, 0x00 
        };

        this.xJLcQ.Write(bufRest, 0, bufRest.Length);
    }

    public ParaLineSeg(HwpRecord parent)
        : base(parent)
    {
        this.setTag(69);
        this.linePosition = 0;
    }

    public void setLinePosition(int value)
    {
        this.linePosition = value;
    }
}
