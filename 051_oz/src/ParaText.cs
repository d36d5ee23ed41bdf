/*
 * Collects a paragraph's content in two byte streams, defined data first and ordinary text after.
 * After each append it recomputes the parent ParaHeader's length in 16-bit units. On flush it
 * appends a 0x000D unit to the text and writes both streams; a paragraph with both streams empty
 * writes nothing.
 */
using System;

internal class ParaText : HwpRecord
{
    private OZMemoryStream definedData;
    private OZMemoryStream textData;

    protected override void flush()
    {
        xJLcQ.WriteStream(definedData, 0, definedData.GetLength());
        textData.WriteInt16_L(0x000D);
        xJLcQ.WriteStream(textData, 0, textData.GetLength());
    }

    private String text = "";

    public ParaText(HwpRecord parent)
        : base(parent)
    {
        this.setTag(67);
        definedData = new OZMemoryStream();
        textData = new OZMemoryStream();
    }

    public void addText(String value)
    {
        this.text += value;

        byte[] byteBuf = new byte[JavaStringMethods.length(value) * 2];
        int coor = 0;

        // Each char becomes two bytes, low byte first, so "A" adds 0x41, 0x00.
        for (int i = 0; i < JavaStringMethods.length(value); i++)
        {
            int controlCharacter = JavaStringMethods.charAt(value, i);
            byteBuf[coor++] = (byte)((controlCharacter & 0x00FF) >> 0);
            byteBuf[coor++] = (byte)((controlCharacter & 0xFF00) >> 8);
        }

        this.addData(byteBuf, 0, byteBuf.Length);
    }

    public void addDefinedData(byte[] buf, int offset, int count)
    {
        definedData.Write(buf, offset, count);
        ParaHeader pHeader = (ParaHeader)this.XDYq();
        // The length is total bytes / 2 + 1, where the + 1 counts the 0x000D unit that flush adds;
        // 16 defined bytes plus 6 text bytes give 12.
        pHeader.setDataLength((definedData.GetLength() + textData.GetLength()) / 2 + 1);
    }

    public void addData(byte[] buf, int offset, int count)
    {
        textData.Write(buf, offset, count);
        ParaHeader pHeader = (ParaHeader)this.XDYq();
        pHeader.setDataLength((definedData.GetLength() + textData.GetLength()) / 2 + 1);
    }

    public int getDefinedDataLength()
    {
        return this.definedData.GetLength();
    }

    public override void writeToStream(OZStreamBase stream)
    {
        if (textData.GetLength() > 0 || definedData.GetLength() > 0)
            base.writeToStream(stream);
    }
}
