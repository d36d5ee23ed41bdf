namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.SecnSchWSPortType", Namespace="http://ws.secnsch.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.SecnSchWS.SMGSecnSchWSPortType")]
    public interface SMGSecnSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnInfoListsVO")]
        retrieveSecnInfoListsResponse retrieveSecnInfoLists(retrieveSecnInfoListsRequest request);
    }
}
