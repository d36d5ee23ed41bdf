/*
 * Base field descriptor whose getters return fixed defaults and whose setters do nothing, so
 * subclasses override only what they keep. The constructors set the one stored value, the
 * protected dataType, for subclasses to read. getString is routed through the virtual getData, so
 * a subclass that overrides getData also changes getString.
 */
using OZ.Util;

namespace Oz.Data
{
    internal class SystemSource : OZFieldBase
    {
        /// <summary>
        /// Set by the constructors for subclasses; this class's own getFieldType ignores it and
        /// returns 0.
        /// </summary>
        protected int dataType = 0;
        /// <summary>
        /// Defaults dataType to 0 through the other constructor.
        /// </summary>
        public SystemSource()
            : this(0)
        {
        }
        public SystemSource(int dataType)
        {
            this.dataType = dataType;
        }
        public override int getType()
        {
            return 0;
        }
        public override int getFieldType()
        {
            return 0;
        }
        public virtual void setType(int type)
        {
        }
        public override string getFieldName()
        {
            return "";
        }
        public virtual void setFieldName(string name)
        {
        }
        public virtual string getData()
        {
            return "";
        }
        /// <summary>
        /// Goes through the virtual getData, which returns '' here.
        /// </summary>
        public override string getString()
        {
            return getData();
        }
        public override string getEncodeString(bool bGzip)
        {
            return "";
        }
        public virtual void setData(string name)
        {
        }
        public override byte[] getBytes()
        {
            return null;
        }
        /// <summary>
        /// The date, time, timestamp and long getters return -1, while the other numeric getters
        /// return 0.
        /// </summary>
        public override long getDate()
        {
            return -1L;
        }
        public override long getTime()
        {
            return -1L;
        }
        public override long getTimestamp()
        {
            return -1L;
        }
        public override int getByte()
        {
            return 0;
        }
        public override int getShort()
        {
            return 0;
        }
        public override int getInt()
        {
            return 0;
        }
        public override long getLong()
        {
            return -1L;
        }
        public override float getFloat()
        {
            return 0.0f;
        }
        public override double getDouble()
        {
            return 0.0;
        }
        public override bool getBoolean()
        {
            return false;
        }
        /// <summary>
        /// Always false here, and setNull ignores its argument, so a subclass must override both to
        /// track null.
        /// </summary>
        public override bool isNull()
        {
            return false;
        }
        public override void setIsParameter(bool v)
        { }
        public override bool getIsParameter()
        {
            return false;
        }
        public override void setBytes(OZByteBuffer b, int size)
        {
        }
        public override void setBoolean(bool b)
        {
        }
        public override void setLong(long a)
        {
        }
        public override void setString(string s)
        {
        }
        public override void setByte(int i)
        {
        }
        public override void setShort(int i)
        {
        }
        public override void setInt(int i)
        {
        }
        public override void setFloat(double f)
        {
        }
        public override void setDouble(double d)
        {
        }
        public virtual void writeValue(common.io.CJDataOutputStream os)
        {
        }
        public override void readString(string value)
        {
        }
        public override void setNull(bool b)
        {
        }
    }
}
