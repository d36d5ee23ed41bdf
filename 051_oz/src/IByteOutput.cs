/*
 * Extends DataOutput with raw byte writes from arrays or byte-array streams, whole or by range.
 */
using java.io;

internal interface IByteOutput : DataOutput
{
    void writeByte(byte b);
    void writeBytes(ByteArrayStream buffer, int start, int length);
    void writeBytes(byte[] buffer, int start, int length);
    void writeBytes(ByteArrayStream buffer, int length);
}
