/*
 * Base class for the stored definition objects: each keeps its properties in an attribute list,
 * with NAME, INCLUDE and HIDEDESIGNTIME read by helper methods. attr_list is never created here,
 * so subclass constructors must create it before the helpers are used. Overrides of read fill
 * classId and the attributes from the stream.
 */
using common.io;
using oz.client.util;
using System;
using StringUtilit = zyuZ;
using CJString = JavaStringMethods;

namespace oz.cframework.cp.client
{
	class OZJNIEnable
	{
		public CJOZAttributeList attr_list;	
		protected int classId;
		
		public int getClassId()
		{
			return classId;
		}


		public void SetClassID(int _nClassID)
		{
			classId = _nClassID;
		}


		public virtual string getName()
		{
			return attr_list.get("NAME");
		}


		public string getInclude()
		{
			return attr_list.get("INCLUDE");
		}


		public bool Init()
		{
			return true;
		}
		

		/// <summary>
		/// Reads nothing by default; subclasses override it.
		/// </summary>
		public virtual void read(CJDataInputStream _jdis)
		{
		}


		public string getAttr(string _strAttrName)
		{
			return attr_list.get(_strAttrName);
		}


		public void setAttr(string _strAttrName, string _strAttrValue)
		{
			attr_list.put(_strAttrName, _strAttrValue);
		}


		public CJOZAttributeList getAttrList()
		{
			return attr_list;
		}


		public void setAttrList(CJOZAttributeList _pAttrs)
		{
			// Replaces the list by reference, so afterwards the caller and this object share it.
			attr_list = _pAttrs;
		}

		public void update(CJOZAttributeList _pAttrs)
		{
			attr_list.update(_pAttrs); 
		}


		public bool isInclude()
		{
			System.String strIsInclude = attr_list.get("INCLUDE");
			return CJString.length(strIsInclude) > 0;
		}

		public bool isHideDesignTime()
		{
			System.String strIsHideDesignTime = attr_list.get("HIDEDESIGNTIME");
			// True only for "true" in any letter case; any other value gives false.
			return StringUtilit.CompareNoCase(strIsHideDesignTime, "true") == 0;
		}



	}
} // end of oz.cframework.cp.client
