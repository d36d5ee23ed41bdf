namespace JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.CustBrCmmInfoSchWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType")]
    public interface COMNCustBrCmmInfoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CmmUbAcListSchResultVO")]
        JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.retrieveCustCmmUbAcListResponse retrieveCustCmmUbAcList(JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.retrieveCustCmmUbAcListRequest request);
    }
}
