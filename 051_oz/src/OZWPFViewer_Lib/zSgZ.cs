/*
 * Holds a raw data module whose body bytes are buffered in xsMQ, a RawDataOutput over a
 * RawDataBuffer. Read takes the address, the header, the body length into xpLQ, the records and
 * then exactly that many body bytes, and closes the buffer. Write mirrors this order and uses the
 * buffer size as the length. GetType reports 1, and SetOutputStream ignores its argument.
 */
using System;
using OZWPFViewer_Lib;
    class zSgZ : DataModuleBase
    {
        /**
		 * Buffer size is 4096 bytes
		 */
        private const int BUFFER_SIZE = 4096;

        public zSgZ()
            : base()
        {
            xsMQ = new RawDataOutput(new RawDataBuffer());
            if (xsMQ == null)
                throw new common.io.CJIOException("[Basic] : create outstream fail");
        }
        public override int GetType()
        {
            return 1;
        }
        public ByteArrayStream GetBytes()
        {
            if (xsMQ != null)
                return xsMQ.GetBytes2Array();
            return null;
        }

        public void ReadBody(common.io.CJDataInputStream dis)
        {
            ByteArrayStream lBuffer = new ByteArrayStream();
            lBuffer.length(BUFFER_SIZE);
            if (lBuffer == null)
                throw new common.io.CJIOException("out of memory");
            int lResult = 0;
            int lGetLength = 0;
            // Copies in chunks of at most 4096 bytes until xpLQ bytes are taken. Example: xpLQ =
            // 10000 reads 4096, 4096 and then 1808.
            while (true)
            {
                if (xpLQ == lGetLength)
                    break;

                lBuffer.setPosition(0);

                if (xpLQ - lGetLength > BUFFER_SIZE)
                    lResult = dis.read(lBuffer, 0, BUFFER_SIZE);
                else
                    lResult = dis.read(lBuffer, 0, xpLQ - lGetLength);
                lBuffer.setPosition(0);

                // A negative read result ends the copy with an I/O error.
                if (lResult < 0)
                    throw new common.io.CJIOException("[Error]: ReadBody => read error");

                lGetLength += lResult;

                xsMQ.write(lBuffer.XW6bq(), 0, lResult);
            }

            Close();
        }

        public void WriteBody(common.io.CJDataOutputStream dos)
        {
            ByteArrayStream lBuffer = xsMQ.GetBytes2Array();

            dos.write(lBuffer, 0, lBuffer.X46bq());
        }

        public override void Read(common.io.CJDataInputStream dis)
        {
            ReadAddress(dis);
            ReadHeader(dis);
            this.xpLQ = dis.readInt();
            ReadRecords(dis, 3);
            ReadBody(dis);
        }
        public override void Write(common.io.CJDataOutputStream dos)
        {
            WriteAddress(dos);
            WriteHeader(dos);
            if (xsMQ == null)
                throw new common.io.CJIOException("raw data is null");
            dos.writeInt(xsMQ.size());
            WriteRecords(dos);
            WriteBody(dos);
        }
        public override void Write(byte[] data, int length)
        {
            xsMQ.write(data, 0, length);
        }
        public override void Close()
        {
            try
            {
                xsMQ.close();
            }
            catch (System.Exception)
            {
            }
        }

        public override void SetOutputStream(IDataOutput stream)
        {
        }
    }

