/*
 * Wraps an XmlDocument for script code: load or loadXML parses into a new document, setProperty
 * may then attach a namespace manager, and selectNodes passes that manager into each XPath query.
 * Results come back wrapped as Element or ElementCollection objects.
 */
using System;
using System.Xml;

namespace oz.application.script.scriptobj.xml
{
	class Document
	{
		private XmlDocument xDoc;
		/// <summary>
		/// Stays null until setProperty selects xpath; a later load keeps this manager even though
		/// it replaces xDoc.
		/// </summary>
		private XmlNamespaceManager nsmgr;

		public Element documentElement
		{
			get{ 
				// Builds a new wrapper on every read.
				return new Element(xDoc.DocumentElement);
			}
		}
		public void load(object path)
		{
			if(zyuZ.IsJsString(path)){
				try{
					xDoc = new XmlDocument();
					xDoc.XmlResolver = null;
					xDoc.Load((string)path);
				}catch(Exception e){
					throw e;
				}
			}else{
				throw new Exception("Argument Type must be string");
			}
		}
		public void loadXML(object data){
			if(zyuZ.IsJsString(data)){
				try{
					xDoc = new XmlDocument();
					xDoc.XmlResolver = null;
					xDoc.LoadXml((string)data);
				}catch(Exception e){
					throw e;
				}
			}else{
				throw new Exception("Argument Type must be string");
			}
		}
		public void setProperty(object key,object value){
			if(zyuZ.IsJsString(key) && zyuZ.IsJsString(value)){
				if(JavaStringMethods.equalsIgnoreCase("SelectionLanguage", (string)key) && JavaStringMethods.equalsIgnoreCase("xpath", (string)value)){
					// Needs a loaded document, because the manager takes xDoc's name table; any
					// other key or value is ignored.
					nsmgr = new XmlNamespaceManager(xDoc.NameTable);
				}
			}else{
				throw new Exception("Argument Type must be string");
			}
		}
		public ElementCollection selectNodes(object xpath)
		{
			if(zyuZ.IsJsString(xpath)){
				XmlNodeList nodes = xDoc.SelectNodes((string)xpath,nsmgr);
				return new ElementCollection(nodes);
			}else{
				throw new Exception("Argument Type must be string");
			}
		}
		/// <summary>
		/// Takes a typed string, so no script type check runs here.
		/// </summary>
		public ElementCollection getElementsByTagName(string name){
			XmlNodeList nodes = xDoc.GetElementsByTagName(name);
			return new ElementCollection(nodes);
		}
	}
}
