/// <summary>
/// The WRITEACCESS record: the name of the user who saved the file, padded with spaces to the
/// fixed record length (112 bytes from version 32 on, 32 bytes before).
/// </summary>
internal class zdqZ
{
    public int x1scQ;
    public string x2scQ = "";

    public int XJzbq()
    {
        return x1scQ >= 32 ? 112 : 32;
    }

    /// <summary>
    /// From version 32 on the name is a two-byte count, an option byte (1 when a character needs
    /// two bytes) and the characters; before, a one-byte count and single-byte characters. Names
    /// that do not fit are cut.
    /// </summary>
    public void write(zQpZ stream)
    {
        string name = x2scQ == null ? "" : x2scQ;
        int size = XJzbq();
        int written;
        if (x1scQ >= 32)
        {
            bool wide = false;
            foreach (char c in name)
            {
                if (c > 0xFF)
                {
                    wide = true;
                }
            }
            int max = wide ? (size - 3) / 2 : size - 3;
            if (name.Length > max)
            {
                name = name.Substring(0, max);
            }
            stream.recordWord(name.Length);
            stream.recordByte(wide ? 1 : 0);
            foreach (char c in name)
            {
                if (wide)
                {
                    stream.recordWord(c);
                }
                else
                {
                    stream.recordByte(c);
                }
            }
            written = 3 + name.Length * (wide ? 2 : 1);
        }
        else
        {
            if (name.Length > size - 1)
            {
                name = name.Substring(0, size - 1);
            }
            stream.recordByte(name.Length);
            foreach (char c in name)
            {
                stream.recordByte(c & 0xFF);
            }
            written = 1 + name.Length;
        }
        for (; written < size; written++)
        {
            stream.recordByte(0x20);
        }
    }
}
