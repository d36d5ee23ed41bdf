namespace java.io
{
    /// <summary>
    /// Writing of bytes and primitive values to a binary destination.
    /// </summary>
    internal interface DataOutput
    {
        void write(int b);

        void write(byte[] b);

        void write(byte[] b, int off, int len);

        void writeBoolean(bool v);

        void writeByte(int v);

        void writeShort(int v);

        void writeChar(int v);

        void writeInt(int v);

        void writeLong(long v);

        void writeFloat(float v);

        void writeDouble(double v);

        void writeBytes(string s);

        void writeChars(string s);

        void writeUTF(string str);
    }

    /// <summary>
    /// Reading of bytes and primitive values from a binary source.
    /// </summary>
    internal interface DataInput
    {
        void readFully(byte[] b);

        void readFully(byte[] b, int off, int len);

        int skipBytes(int n);

        bool readBoolean();

        byte readByte();

        int readUnsignedByte();

        short readShort();

        int readUnsignedShort();

        char readChar();

        int readInt();

        long readLong();

        float readFloat();

        double readDouble();

        string readLine();

        string readUTF();
    }
}
