/*
 * Describes how a service data source is fetched and parsed, with one subclass per payload format.
 * Each subclass reports a fixed format code through getDataFormat: CSV 1, JSON 2, XML 3. Settings
 * arrive by name through setAttr, which returns true when it recognised the name and false
 * otherwise, so unknown attributes are left for the caller to handle. Every format recognises
 * HTTPGET.
 */
using System;
using System.Collections.Generic;
using oz.client.util;


namespace oz.cframework.cp.client{
internal abstract class OZServiceDataInfo{
	public    int m_nType;
	public    string m_strURL;
	public    bool 	m_bGET;

	public abstract int getDataFormat(); 
	public OZList<OZDataSet> m_pSets = new OZList<OZDataSet>();
	
	public OZServiceDataInfo(){
		this.m_nType = 1; this.m_strURL = ""; this.m_bGET = false;
	}
	/// <summary>
	/// A boolean attribute is on only for the text "true" in any letter case; any other value, an
	/// empty or null one included, turns it off.
	/// </summary>
	public virtual bool setAttr(string  name,string v){
		if(name.Equals("HTTPGET"))this.m_bGET = (string.Compare(v,"true",true)==0);
		else
		return false;
		return true;
	}
}
}
namespace oz.cframework.cp.client{
internal class OZCSVDataInfo:OZServiceDataInfo{
	public bool  	m_bFieldNameInclude;
	public bool		m_bFieldTypeInclude;
	public bool		m_bFieldScriptionInclude;
	public string	m_strRowSep;
	public string	m_strColSep;
	public string	m_strSetSep;
	public string	m_strErrorMark;
	public string	m_strNullMark;
	public string	m_strCharSet;
	public bool     m_bIgnoreEmptyRow;
	public bool     m_bQuoteProcess;	
	
	/// <summary>
	/// Defaults that apply until an attribute overrides them: field names are expected in the data
	/// but types and descriptions are not, the separator names are TAB and LINEFEED, the null mark
	/// is NULL, sets end with //EOR//, and quote handling is on.
	/// </summary>
	public OZCSVDataInfo(){
		this.m_bFieldNameInclude = true;this.m_bFieldTypeInclude = false;this.m_bFieldScriptionInclude = false;
		this.m_strColSep = "TAB";this.m_strRowSep = "LINEFEED";
		this.m_strNullMark = "NULL";this.m_strCharSet = "";this.m_strSetSep = "//EOR//";
		this.m_strErrorMark = "";this.m_strURL ="";this.m_bIgnoreEmptyRow= false;
		this.m_bQuoteProcess = true;
	}
	
	/// <summary>
	/// Attribute names are matched case-sensitively. Separator, mark and charset values are stored
	/// as given without any checking. CSVENDMARK sets the text placed between sets.
	/// </summary>
	public override bool setAttr(string  name,string v){
		if(name.Equals("HTTPGET")){
			this.m_bGET = string.Compare(v,"true",true)==0;
		}else if(name.Equals("CSVROWSEPARATOR")){
			this.m_strRowSep = v;
		}else if(name.Equals("CSVCOLUMNSEPARATOR")){
			this.m_strColSep = v;
		}else if(name.Equals("CSVCHARSET")){
			this.m_strCharSet = v;
		}else if(name.Equals("CSVNULLMARK")){
			this.m_strNullMark = v;
		}else if(name.Equals("CSVERRORMARK")){
			this.m_strErrorMark = v;
		}else if(name.Equals("CSVENDMARK")){
			this.m_strSetSep = v;
		}else if(name.Equals("CSVFIELDNAMEINCLUDE")){
			this.m_bFieldNameInclude = string.Compare(v,"true",true)==0;
		}else if(name.Equals("CSVFIELDTYPEINCLUDE")){
			this.m_bFieldTypeInclude = string.Compare(v,"true",true)==0;
		}else if(name.Equals("CSVFIELDDESCRIPTIONINCLUDE")){
			this.m_bFieldScriptionInclude = string.Compare(v,"true",true)==0;
		}else if(name.Equals("CSVIGNOREEMPTYROW")){
			this.m_bIgnoreEmptyRow = string.Compare(v,"true",true)==0;
		}else if(name.Equals("CSVQUOTEPROCESS")){
			this.m_bQuoteProcess = string.Compare(v,"true",true)==0;
		}else
		return false;
		return true; 
	}

	public override int getDataFormat(){return 1;}
}
}
namespace oz.cframework.cp.client{
internal class OZJSONDataInfo: OZServiceDataInfo{
	public string	m_strCharSet;
	
	public OZJSONDataInfo(){
		this.m_strCharSet = "";
	}
	
	public override bool setAttr(string  name,string v){
		if(name.Equals("HTTPGET")){
			this.m_bGET = string.Compare(v,"true",true)==0;
		}else if(name.Equals("JSONCHARSET")){
			this.m_strCharSet = v;
		}else
		return false;
		return true; 
	}

	public override int getDataFormat(){return 2;}
}
}
namespace oz.cframework.cp.client{
internal class OZXMLDataInfo:OZServiceDataInfo{
	public OZXMLDataInfo(){
	}

	public override bool setAttr(string  name,string v){
		if(name.Equals("HTTPGET")){
			this.m_bGET = string.Compare(v,"true",true)==0;
		}else
		return false;
		return true; 
	}

	public override int getDataFormat(){return 3;}

}
}
