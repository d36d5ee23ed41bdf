/*
 * Holds one data set's attributes, its fields in order and indexed by name, optional calculated
 * fields and web-service data accessors. read fills only the class id and attributes; fields and
 * accessors are attached afterwards through add and addWSDac. add, setFieldList, removeField and
 * removeAllField keep the name index in step with the list.
 */
using common.io;
using oz.client.util;
using CJString = JavaStringMethods;


namespace oz.cframework.cp.client
{
	class OZDataSet : OZJNIEnable 
	{
		private OZList<OZField> fields;
		/// <summary>
		/// Left null by the constructor, so getCalFieldList returns null until setCalFieldList is
		/// called.
		/// </summary>
		private OZList<OZJNIEnable> calFields;
		private OZList<OZJNIEnable> ws_dacs;
		/// <summary>
		/// Name index over fields; when names repeat it holds the first field of that name.
		/// </summary>
		private HashMap<string, OZField> fieldmap = new HashMap<string, OZField>();
		public OZDataSet()
		{
			attr_list = new CJOZAttributeList();
			fields = new OZList<OZField>();
			ws_dacs = new OZList<OZJNIEnable>();
			
		}
		
		////////////////////////////////////////////////////////////
		// public method
		////////////////////////////////////////////////////////////
		public string getMasterSetName()
		{
			return attr_list.get("MASTERSET");
		}
		
		public void setFieldList(OZList<OZField> _fields)
		{
			fields = _fields;
			// Indexing from the end means that, with duplicate names, the field at the lowest
			// index stays in the index, as add does.
			for(int i = fields.size() -1 ; i >= 0; i--)
			{
				fieldmap.put(fields.get(i).getName(), fields.get(i));
			}
		}
		
		public OZList<OZField> getFieldList()
		{
			return fields;
		}

		public void setCalFieldList(OZList<OZJNIEnable> _fields)
		{
			calFields = _fields;
		}
		
		public OZList<OZJNIEnable> getCalFieldList()
		{
			return calFields;
		}



		////////////////////////////////////////////////////////////
		// Overwiting OZJNIEnable
		////////////////////////////////////////////////////////////
		public override void read(CJDataInputStream ins)
		{
			classId = ins.readInt();
			attr_list.read(ins);
		}


		////////////////////////////////////////////////////////////
		// Internal use method
		////////////////////////////////////////////////////////////

		public void add(OZField field)
		{
			fields.add(field);
			// The list keeps every field, but the index keeps only the first field added under
			// each name.
			if(fieldmap.containsKey(field.getName()) == false)
			{
				fieldmap.put(field.getName(), field);
			}
		}
		
		public bool getField(string name, ref OZField field)
		{
			return fieldmap.TryGetValue(name, out field);
		}


		public bool removeField(string name)
		{
			OZField field;

			// Removes only the first list entry with that name, drops the name from the index, and
			// returns false when no field matches.
			for(int i = 0 ; i < fields.size() ; i++)
			{
				field = fields.get(i);
				if( CJString.equals(field.getName(), name) == true )
				{
					fields.removeAt(i);
					fieldmap.remove(name);
					return true;
				}
			}

			return false;
		}


		public void removeAllField()
		{
			fields.RemoveAll();
			fieldmap = new HashMap<string, OZField>();
		}


		public bool isInsertRowAvailable()
		{
			// Inserting is offered only when INSERT_ROW_QUERY is non-empty; deletion below follows
			// the same rule with DELETE_ROW_QUERY.
			return !(CJString.length(attr_list.get("INSERT_ROW_QUERY")) == 0);
		}


		public bool isDeleteRowAvailable()
		{
			return !(CJString.length(attr_list.get("DELETE_ROW_QUERY")) == 0);
		}

		
		/// <summary>
		/// False for an unknown field; otherwise true when that field's MODIFY_FIELD_VALUE_QUERY
		/// attribute is non-empty.
		/// </summary>
		public bool isUpdateFieldAvailable(string field_name)
		{			
			OZField field = new OZField();
			if( getField(field_name, ref field) == false )
				return false;
		
			return !(CJString.length(field.attr_list.get("MODIFY_FIELD_VALUE_QUERY")) == 0);
		}


		////////////////////////////////////////////////////////////
		// Web Service DAC Methods
		////////////////////////////////////////////////////////////
		public void addWSDac(OZJNIEnable dac)
		{
			ws_dacs.add(dac);
		}

		public void setWSDacList(OZList<OZJNIEnable> _list)
		{
			ws_dacs = _list;
		}

		public OZList<OZJNIEnable> getWSDacList()
		{
			return ws_dacs;
		}
	}
} // end of oz.cframework.cp.client
