namespace JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.IssucoSchWSPortType", Namespace="http://ws.issucosch.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.IssucoSchWS.SMGIssucoSchWSPortType")]
    public interface SMGIssucoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoInfoListsVO")]
        retrieveIssucoInfoListsResponse retrieveIssucoInfoLists(retrieveIssucoInfoListsRequest request);
    }
}
