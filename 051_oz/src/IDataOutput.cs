/*
 * Binary output with typed writes whose content can be repositioned with SetPos and read back as
 * byte arrays or byte-array streams, or copied by range into a CJDataOutputStream, mirroring
 * IDataInput.
 */
using common.io;

internal interface IDataOutput
{
    void flush();
    void close();
    int size();
    void write(byte[] b, int off, int len);
    void write(int b);
    void writeBoolean(bool v);
    void writeByte(int v);
    void writeBytes(string s);
    void writeChar(int v);
    void writeChars(string s);
    void writeDouble(double v);
    void writeFloat(float v);
    void writeInt(int v);
    void writeLong(long v);
    void writeShort(int v);
    void writeUTF(string str);
    void writeUTF2(string str);
    bool SetPos(int p, int len);
    byte[] GetBytes();
    byte[] GetBytes(int off, int length);
    ByteArrayStream GetBytes2Array();
    ByteArrayStream GetBytes2Array(int off, int length);
    void GetBytes(CJDataOutputStream dos, int off, int length);
}
