/*
 * Wraps SelectAuthoritiesInputParameterT items in a BindingList so list changes are reported to
 * bound controls, and fixes the XML element name and namespace used when XmlSerializer writes or
 * reads the collection.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
	
	/// <summary>
	/// 권한 조회 입력 파라미터의 Collection을 정의한다.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", TypeName = "SelectAuthoritiesInputParameterTCollection")]
	[XmlRoot(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true, ElementName = "SelectAuthoritiesInputParameterTCollection")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SelectAuthoritiesInputParameterTCollection : BindingList<SelectAuthoritiesInputParameterT>
	{
		/// <summary>
		/// Kept public and parameterless so XmlSerializer can create an empty instance before
		/// filling it.
		/// </summary>
		public SelectAuthoritiesInputParameterTCollection()
		{
		}
	}
}
