/*
 * Collects TestContainerCustomConfigT items in a BindingList, which notifies bound controls of
 * list changes, with attributes that fix the XML element name and namespace used by XmlSerializer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
	
	/// <summary>
	/// TestContainer 사용자 설정 정보의 Collection을 정의한다.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", TypeName = "TestContainerCustomConfigTCollection")]
	[XmlRoot(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true, ElementName = "TestContainerCustomConfigTCollection")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class TestContainerCustomConfigTCollection : BindingList<TestContainerCustomConfigT>
	{
		/// <summary>
		/// XmlSerializer creates the collection through this public parameterless constructor
		/// before adding the items it reads.
		/// </summary>
		public TestContainerCustomConfigTCollection()
		{
		}
	}
}
