internal interface IByteReader
{
    /// <summary>
    /// Reads primitives and byte blocks in sequence; block reads fill an array or byte-array
    /// stream, whole or by offset and count.
    /// </summary>
    int skip(int n);
    byte readByte();
    short readShort();
    int readInt();
    long readLong();
    float readFloat();
    double readDouble();
    int readBytes(byte[] bytes);
    int readBytes(ByteArrayStream bytes);
    int readBytes(byte[] bytes, int offset, int count);
    int readBytes(ByteArrayStream bytes, int offset, int count);
    int available();
}
