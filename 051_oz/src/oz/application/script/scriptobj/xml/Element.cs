using System.Xml;

namespace oz.application.script.scriptobj.xml
{
	/// <summary>
	/// A node of a script's XML document.
	/// </summary>
	class Element
	{
		public XmlNode element;

		public Element(XmlNode node)
		{
			element = node;
		}
	}

	/// <summary>
	/// The nodes a selection or a tag name search found, in document order.
	/// </summary>
	class ElementCollection
	{
		private XmlNodeList nodes;

		public ElementCollection(XmlNodeList nodes)
		{
			this.nodes = nodes;
		}

		public int length
		{
			get { return nodes == null ? 0 : nodes.Count; }
		}

		public Element item(int index)
		{
			return new Element(nodes[index]);
		}
	}
}
