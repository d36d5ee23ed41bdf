namespace JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="REDM.CdSrchWSPortType", Namespace="http://ws.cmm.redm.bci.safe.jaldetro/", ConfigurationName="REDM.CdSrchWS.REDMCdSrchWSPortType")]
    public interface REDMCdSrchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CurCdListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListResponse retrieveCurCdList(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BassetSecnListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListResponse retrieveBassetSecnList(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListRequest request);
    }
}
