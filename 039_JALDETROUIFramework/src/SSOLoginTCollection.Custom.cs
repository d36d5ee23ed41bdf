/*
 * Gives SSOLoginT items a named list type that raises change notifications for data binding and
 * maps to a fixed XML element name and namespace for XmlSerializer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
	
	/// <summary>
	/// SSO 로그인 정보의 Collection을 정의한다.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", TypeName = "SSOLoginTCollection")]
	[XmlRoot(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true, ElementName = "SSOLoginTCollection")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SSOLoginTCollection : BindingList<SSOLoginT>
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the collection while
		/// reading XML.
		/// </summary>
		public SSOLoginTCollection()
		{
		}
	}
}
