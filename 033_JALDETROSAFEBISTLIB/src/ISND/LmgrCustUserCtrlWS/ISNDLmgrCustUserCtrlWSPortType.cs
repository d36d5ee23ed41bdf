namespace JALDETRO.SAFE.BIS.TLIB.ISND.LmgrCustUserCtrlWS {
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISND.LmgrCustUserCtrlWSPortType", Namespace="http://ws.operInfoProcs.isnd.bis.safe.jaldetro/", ConfigurationName="ISND.LmgrCustUserCtrlWS.ISNDLmgrCustUserCtrlWSPortType")]
    public interface ISNDLmgrCustUserCtrlWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCustNoListResponse retrieveCustNoList(retrieveCustNoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCustNmListResponse retrieveCustNmList(retrieveCustNmListRequest request);
    }
}
