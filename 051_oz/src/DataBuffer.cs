/// <summary>
/// A data set's record input: a data stream that can be read again from a given position, copied,
/// and whose bytes can be handed out whole.
/// </summary>
internal interface DataBuffer
{
    int available();

    int read(byte[] b, int off, int len);

    bool SetPos(int pos, int len);

    DataBuffer CopyInput();

    void GetBytes(common.io.CJDataOutputStream dos, int off, int length);

    ByteArrayStream GetBytes2Array(int off, int length);
}
