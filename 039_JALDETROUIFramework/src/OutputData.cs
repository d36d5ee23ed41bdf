/*
 * Three list types hold search results, users and login-authority entries as BindingLists, so
 * bound controls get change notifications, and map each to its own XML root element in one shared
 * namespace. All list behaviour comes from BindingList.
 */
using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// IsNullable=true writes a null collection as a root element marked xsi:nil instead of
    /// omitting it, and the type converter lets a property grid expand the list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("SearchResultTCollection", Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SearchResultTCollection : System.ComponentModel.BindingList<SearchResultT> {
        
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the list when
        /// reading XML.
        /// </summary>
        public SearchResultTCollection() {
        }
    }

    /// <summary>
    /// Same attributes as the search-result list; only the item type and root element name differ.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("UserTCollection", Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UserTCollection : System.ComponentModel.BindingList<UserT> {
        
        public UserTCollection() {
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("UserLoginAuthorityCollection", Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class UserLoginAuthorityCollection : System.ComponentModel.BindingList<UserLoginAuthority> {
        
        public UserLoginAuthorityCollection() {
        }
    }
}
