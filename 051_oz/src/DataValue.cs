// A field value's read buffer is the engine's DataBuffer.
using System.Collections.Generic;
using ByteData = ByteArrayStream;

/// <summary>
/// Pairs a list of field values with a row id; the id counter is shared across all instances.
/// </summary>
internal class DataValueRow{
	public  List<DataValue> values;
	public  int             id;
	/// <summary>
	/// Used only when no usable id is given, and never reset, so generated ids keep rising for the
	/// life of the process.
	/// </summary>
	private static int      lastId;
	public DataValueRow(int nID, List<DataValue> values_){
		values = values_;
		// An id below 1 asks for a generated one: with lastId at 4, passing 0 gives id 5 and
		// leaves lastId at 5. A positive id is kept as given, leaves the counter unchanged, and is
		// not checked against generated ids.
		if(nID < 1){
			id = ++lastId;
			return;
		}
		id = nID;
	}
}

/// <summary>
/// Every getter returns a fixed default (0, an empty string, null, or -1 for date, time, timestamp
/// and long), and every setter and reader does nothing, so a subclass overrides only the accessors
/// its type supports.
/// </summary>
internal class DataValue{
	public DataValue(){
	}
	public virtual int    getType(){return 0;}
	public virtual int    getFieldType(){return 0;}
	public virtual string getFieldName(){return "";}
	public virtual string getString(){return "";}
	public virtual string getEncodeString(bool bGzip){return "";}
	public virtual byte[] getBytes(){return null;}
	public virtual long   getDate(){return -1L;}
	public virtual long   getTime(){return -1L;}
	public virtual long   getTimestamp(){return -1L;}
	public virtual int    getByte(){return 0;}
	public virtual int    getShort(){return 0;}
	public virtual int    getInt(){return 0;}
	public virtual long   getLong(){return -1L;}
	public virtual float  getFloat(){return 0f;}
	public virtual double getDouble(){return 0d;}
	public virtual bool   getBoolean(){return false;}
	public virtual bool   isNull(){return false;}
	public virtual void   readString(string strReadValue){}
	public virtual void   readValue(DataBuffer buff){}
	public virtual bool   getIsParameter(){return false;}
	public virtual void   setNull(bool v){}
	public virtual void   setBytes(ByteData v, int size){}
	public virtual void   setBoolean(bool v){}
	public virtual void   setLong(long v){}
	public virtual void   setString(string v){}
	public virtual void   setByte(int v){}
	public virtual void   setShort(int v){}
	public virtual void   setInt(int v){}
	public virtual void   setFloat(double v){}
	public virtual void   setDouble(double v){}
	public virtual void   setIsParameter(bool v){}
	/// <summary>
	/// Equality is reference identity unless a subclass overrides equals. GetHashCode stays the
	/// identity hash, so a content-comparing equals has to be paired with a matching GetHashCode
	/// for dictionary lookups to agree.
	/// </summary>
	public virtual bool   equals(object obj){
		if((object)this == obj)return true;
		return false;
	}
	public override bool Equals(object obj){
		return equals(obj);
	}
	public override int GetHashCode(){
		return base.GetHashCode();
	}
	public virtual void   CopyValue(DataValue target){}
}
