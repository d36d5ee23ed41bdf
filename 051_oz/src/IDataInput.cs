/*
 * Binary input with typed reads plus positioning and copying: it can reset, jump to a position and
 * length, hand out its bytes as arrays or byte-array streams, copy itself, and write a byte range
 * into a CJDataOutputStream.
 */
using common.io;

internal interface IDataInput
{
    void close();
    int available();
    int read(byte[] b);
    int read(byte[] b, int off, int len);
    bool readBoolean();
    byte readByte();
    char readChar();
    double readDouble();
    float readFloat();
    void readFully(byte[] b);
    void readFully(byte[] b, int off, int len);
    int readInt();
    string readLine();
    long readLong();
    short readShort();
    int readUnsignedByte();
    int readUnsignedShort();
    string readUTF();
    string readUTF2();
    void Reset();
    bool SetPos(int p, int len);
    byte[] GetBytes();
    byte[] GetBytes(int off, int length);
    IDataInput CopyInput();
    ByteArrayStream GetBytes2Array();
    ByteArrayStream GetBytes2Array(int off, int length);
    void GetBytes(CJDataOutputStream dos, int off, int length);
}
