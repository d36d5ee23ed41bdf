/*
 * Describes one field through its attribute list: name, numeric SQL type, value, and an optional
 * parsing code that marks it as calculated.
 */
using common.io;
using oz.client;
using oz.client.util;
using StringUtilit = zyuZ;
using CJString = JavaStringMethods;
using SQLTypeUtil = JavaSQLTypes;

namespace oz.cframework.cp.client
{
	class OZField : OZJNIEnable 
	{
		public const int DATA			= 1;
		public const int CALCULATED		= 2;

		public OZField() : this(null)
		{
		}

		public OZField(string _name) 
		{
			attr_list = new CJOZAttributeList();
			if( _name != null ) 
				attr_list.put("NAME", _name);
		}

		public string toString() 
		{
			// The name and the type string are joined with no separator.
			return attr_list.get("NAME") + SQLTypeUtil.javaSQLTypeToString(getType());
		}

		public int getType() 
		{
			return StringUtilit._ttoi(attr_list.get("TYPE"));
		}
		
		
		public int getType2() 
		{
			try
			{ 
				// A PARSINGCODE longer than one character marks a calculated field; an empty or
				// one-character code, or an OZError while reading it, gives DATA.
				string pc = attr_list.get("PARSINGCODE");
				if(CJString.length(pc) > 1)
					return CALCULATED;
				else
					return DATA;			
			}
			catch(OZError)
			{
				return DATA;
			}
		}


		public string getValue()
		{
			return attr_list.get("VALUE");
		}


		public void setValue(string value)
		{
			attr_list.put("VALUE", value);	
		}

		public override void read(CJDataInputStream ins)
		{
			classId = ins.readInt();
			attr_list.read(ins);
		}

	}
} // end of oz.cframework.cp.client
