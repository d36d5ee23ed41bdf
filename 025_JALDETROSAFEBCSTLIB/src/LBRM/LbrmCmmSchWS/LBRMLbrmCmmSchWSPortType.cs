namespace JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="LBRM.LbrmCmmSchWSPortType", Namespace="http://ws.cmm.lbrm.bcs.safe.jaldetro/", ConfigurationName="LBRM.LbrmCmmSchWS.LBRMLbrmCmmSchWSPortType")]
    public interface LBRMLbrmCmmSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="LbrmCustSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS.retrievePartrCustInfoResponse retrievePartrCustInfo(JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS.retrievePartrCustInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="LbrmCustSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS.retrieveAcCustInfoResponse retrieveAcCustInfo(JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS.retrieveAcCustInfoRequest request);
    }
}
