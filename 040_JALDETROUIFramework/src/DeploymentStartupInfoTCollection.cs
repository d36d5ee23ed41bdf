/*
 * A bindable list of DeploymentStartupInfoT items that XmlSerializer can write and read back as a
 * nullable root element in the deployment XML namespace; BindingList supplies all its behaviour.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace JALDETRO.UIFramework
{
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [Serializable()]
    [XmlType(Namespace = "http://www.jaldetro.example/Deployment/DataModel.xsd", TypeName = "DeploymentStartupInfoTCollection")]
    [XmlRoot(Namespace = "http://www.jaldetro.example/Deployment/DataModel.xsd", IsNullable = true, ElementName = "DeploymentStartupInfoTCollection")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DeploymentStartupInfoTCollection: BindingList<DeploymentStartupInfoT>
    {       
    }
}
