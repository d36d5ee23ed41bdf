/*
 * Builds an in-memory tree of master and detail data sets from script calls. A
 * ZSOSDMMakerDetailList holds one set's schema (field names, a name-to-column map and field types)
 * and its list of instances. Each ZSOSDMMakerDataSet instance keeps its rows as one flat list of
 * strings and can own further detail lists, whose master name is set to the owning set's name.
 * Rows come from script arrays through AddRow or from XML element collections through
 * AddRow_xmlnodes; row count is the flat length divided by the schema's field count.
 * ZSOSDMMakerPosition hands out row indices from an index array one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using valnolin.client;
using System.Xml;
namespace valnolin.application.script.scriptobj{
internal class ZSOSDMMakerDetailList{	
	public  string                                name;
	private string                                masterSetName="";
	public  List<string>                          fieldNames = new List<string>();
	public  Dictionary<string,int>                fieldMaps = new Dictionary<string,int>();
	private List<int>                             fieldTypes = new List<int>();
	private List<ZSOSDMMakerDataSet>              setList = new List<ZSOSDMMakerDataSet>();
	public ZSOSDMMakerDetailList(string name){
		setName(name);
	}
	~ZSOSDMMakerDetailList(){
		clean();
	}
	public  void   setMasterSetName(string s){masterSetName=s;}
	/// <summary>
	/// Both getters clear the caller's list and then copy into it, so whatever it held before is
	/// lost.
	/// </summary>
	public  void   getFieldName(List<string> s){s.Clear();s.InsertRange(s.Count,fieldNames);}
	public  void   getFieldType(List<int> s){s.Clear();s.InsertRange(s.Count,fieldTypes);}
	/// <summary>
	/// A repeated name keeps its first column: names a, b, a give the map {a: 0, b: 1}, so XML rows
	/// fill only the first of the duplicated columns.
	/// </summary>
	public  void   setFieldName(List<string> fn){
		fieldNames.Clear();
		fieldNames.InsertRange(fieldNames.Count,fn);

		fieldMaps.Clear();
		for(int k=0;k<fieldNames.Count;k++){
			if(!fieldMaps.ContainsKey(fieldNames[k]))
				fieldMaps.Add(fieldNames[k],k);
		}
		
	}
	public  void   setFieldType(List<int> ft){
		fieldTypes.Clear();
		fieldTypes.InsertRange(fieldTypes.Count,ft);
	}
	public  string getName(){return name;}
	public  string getMasterName(){return masterSetName;}
	public  void   setName(string s){name=s;}
	public  int    getCount(){return setList.Count;}
	public  ZSOSDMMakerDataSet addDataSet(){
		var a = new ZSOSDMMakerDataSet(this);
		setList.Add(a);
		return a;
	}
	public  void   clean(){
		int i = -1;i = setList.Count;
		while(--i >= 0){
			setList[i]=null;
		}
		setList.Clear();
		fieldNames.Clear();
		fieldTypes.Clear();
		fieldMaps.Clear();
		setName("");
	}
	/// <summary>
	/// An index that is negative or past the end returns null instead of throwing.
	/// </summary>
	public  ZSOSDMMakerDataSet getDataSet(int index){
		if(index < 0 || index > setList.Count-1){
			return null;
		}else{
			return setList[index];
		}
	}
}
}
namespace valnolin.application.script.scriptobj{
using Element = global::oz.application.script.scriptobj.xml.Element;
using ElementCollection = global::oz.application.script.scriptobj.xml.ElementCollection;
internal class ZSOSDMMakerDataSet{
	private List<string> setData = new List<string>();
	private List<ZSOSDMMakerDetailList> detailList = new List<ZSOSDMMakerDetailList>();
	private ZSOSDMMakerDetailList  m_pSetList;
	public ZSOSDMMakerDataSet(ZSOSDMMakerDetailList pSetList){
		m_pSetList = pSetList;
	}
	~ZSOSDMMakerDataSet(){
		clean();
	}
	/// <summary>
	/// No length check happens here: AddRow checks the count itself, and AddRow_xmlnodes sizes each
	/// row to the field count.
	/// </summary>
	public  void addData(List<string> rowData){
	  setData.InsertRange(setData.Count,rowData);
	}
	public  ZSOSDMMakerDetailList addDetailList(string name){
	  var setList = new ZSOSDMMakerDetailList(name);
	  detailList.Add(setList);
	  return setList;
	}
	/// <summary>
	/// Unlike the list's getDataSet, an out-of-range index throws ArgumentOutOfRangeException here.
	/// </summary>
	public  ZSOSDMMakerDetailList getDetailList(int s){
		return detailList[s];
	}
	public  void clean(){
		int i = -1;i = detailList.Count;
		while(--i >= 0){
			detailList[i] = null;
		}
		detailList.Clear();
		setData.Clear();
	}
	/// <summary>
	/// Rows are fixed-width slices of setData: with 3 fields and 7 values the count is 2, because
	/// the trailing value does not form a full row. With no fields the result is 0, so no division
	/// by zero happens.
	/// </summary>
	public  int getRowCount(){
		if(m_pSetList == null || m_pSetList.fieldNames.Count==0)
			return 0;
		return setData.Count / m_pSetList.fieldNames.Count;
	}
	
	public  int getColumnCount(){
		if(m_pSetList == null || m_pSetList.fieldNames.Count==0)
			return 0;
		return m_pSetList.fieldNames.Count;
	}
	
	/// <summary>
	/// index points into the flat store, so row r, column c sits at r times the column count plus
	/// c.
	/// </summary>
	public  string getData(int index){
		return setData[index];
	}

	public  string getName(){return m_pSetList.name;}
	public  int    getDetailCount(){return detailList.Count;}
	public  ZSOSDMMakerDetailList findDetailList(string name){
		int n = detailList.Count;
		ZSOSDMMakerDetailList detail = null;
		for(int i=0;i<n;i++){
			detail = detailList[i];
			if(name.CompareTo(detail.getName())==0){
				return detail;
			}
		}
		return null;
	}
	/// <summary>
	/// Type names go through JavaSQLTypes.stringToJavaSQLType before they are stored, and the new
	/// list's master name becomes this set's name.
	/// </summary>
	public  ZSOSDMMakerDetailList addDataSetList(
			string strDetailName, 
		    List<string> fieldName, 
            List<string> fieldType){
		ZSOSDMMakerDetailList detail = addDetailList(strDetailName);
		detail.setFieldName(fieldName);

		var fieldType2 = new List<int>();
		int n = fieldType.Count;
		for(int i=0;i<n;i++){
			fieldType2.Add(JavaSQLTypes.stringToJavaSQLType(fieldType[i]));
		}
		detail.setFieldType(fieldType2);
		detail.setMasterSetName(getName());
		return detail;
	}
	public  ZSOSDMMakerDetailList addDataSetList(
			string strDetailName,
			List<string> fieldName, 
            List<int> fieldType){
		ZSOSDMMakerDetailList detail = addDetailList(strDetailName);
		detail.setFieldName(fieldName);
		detail.setFieldType(fieldType);
		detail.setMasterSetName(getName());
		return detail;
	}

	/// <summary>
	/// Acts only when obj is a script array: the first array gives field names and the second their
	/// type names. An existing detail list of that name is reused with its schema unchanged, so the
	/// arrays are then ignored; either way a new instance is added and returned. Each element is
	/// cast to string, so a non-string element throws InvalidCastException.
	/// </summary>
	public  object AddDetailSet(string name, Jint.Native.JsValue obj, Jint.Native.JsValue obj1){
		if(zyuZ.IsJsArray(obj)){
			var a = obj as ArrayObject;
			var b = obj1 as ArrayObject;
			ZSOSDMMakerDetailList dl = findDetailList(name);
			if(dl == null){
				var fieldType = new List<string>();
				int i=0; 
				for(i=0;i<a.Length;i++){
					fieldType.Add((string)a[""+i].ToObject());
				}
				var fieldTypes = new List<string>();
				for(int i1=0;i1<b.Length;i1++){
					fieldTypes.Add((string)b[""+i1].ToObject());
				}
				dl = addDataSetList(name, fieldType, fieldTypes);
			}
			return (object)dl.addDataSet();
		}
		return null;
	}
	/// <summary>
	/// A row is kept only when its length equals the field count; longer or shorter arrays are
	/// dropped silently. Null elements become empty strings, and all others use ToString.
	/// </summary>
	public  void AddRow(Jint.Native.JsValue obj){
		if(zyuZ.IsJsArray(obj)){
			ArrayObject a = obj as ArrayObject;
			var rs = new List<string>();

			for(int i=0;i<a.Length;i++){
				object o = a[i.ToString()].ToObject();
				if(o == null)rs.Add("");
				else rs.Add(o.ToString());
			}
			if(rs != null){
				if(m_pSetList.fieldNames.Count == rs.Count)
					addData(rs);
				rs = null;
			}
		}
	}
	/// <summary>
	/// Each element in the collection is one row. Its child nodes are matched to columns by local
	/// name, unmatched children are ignored, and columns with no matching child stay empty. When a
	/// name repeats among the children, the last one wins.
	/// </summary>
	public  void AddRow_xmlnodes(object obj){
		if(!(obj is ElementCollection))return;
		var a = (ElementCollection)obj;
		int s = a.length;
		for(int i=0;i<s;i++){
			Element e = a.item(i);
			XmlNodeList nl = e.element.ChildNodes;
			XmlNode node;
			var rs = new List<string>(Enumerable.Repeat("", m_pSetList.fieldNames.Count));
			for(int j=0;j<nl.Count;j++){
				node = nl[j];
				if(m_pSetList.fieldMaps.ContainsKey(node.LocalName)){
					string data = node.InnerText;
					if(data!=null)
						rs[m_pSetList.fieldMaps[node.LocalName] ] = data;
				}
			}
			addData(rs);
		}
	}
	public  ZSOSDMMakerDetailList getDataSetList(){
		return m_pSetList;
	}
}
}
namespace valnolin.application.script.scriptobj{
internal class ZSOSDMMakerPosition{
	private string                  masterName;
	private int[]                   index;
	private int                     length;
	private int                     pos;
	public ZSOSDMMakerPosition(){
		this.pos = -1;
	}
	~ZSOSDMMakerPosition(){
		this.index = null;
	}
	/// <summary>
	/// The position advances before it is read: the first call moves pos from -1 to 0 and returns
	/// index[0]. Once pos reaches length every call returns -1, and pos keeps increasing.
	/// </summary>
	public  int getPosition(){// next시 호출되는 현재 row
		pos++;
		if(pos >= this.length){
			return -1;
		}
		int cp = this.index[this.pos];
		return cp;
	}
	private  void clean(){
		this.length = 0;
		this.pos = -1;
		if(this.index != null){
			this.index = null;
		}
	}

	public  void   setMasterName(string s){this.masterName = s;}
	public  string getMasterName(){ return this.masterName;}
	/// <summary>
	/// The array is stored by reference, not copied. getPosition is bounded by size rather than by
	/// the array length, so size has to stay within the array.
	/// </summary>
	public  void   setIndice(int[] s,int size){this.index= s ;this.length=size;}

	public  int    getSize(){return length;}
}
}
