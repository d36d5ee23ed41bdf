namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="OTCC.OtccCmmSchWSPortType", Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", ConfigurationName="OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortType")]
    public interface OTCCOtccCmmSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinSecnNmVo")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.ppldgSecnResponse ppldgSecn(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.ppldgSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinSecnNmVo")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveIsinResponse retrieveIsin(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveIsinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinSecnNmVo")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveMarginPpldgIsinResponse retrieveMarginPpldgIsin(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveMarginPpldgIsinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinSecnNmVo")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveMarginMngtColatIsinListResponse retrieveMarginMngtColatIsinList(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveMarginMngtColatIsinListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CompETFInfoListResultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveCompETFInfoListResponse retrieveCompETFInfoList(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveCompETFInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskOvsETFDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveOvsETFSecnInfoListResponse retrieveOvsETFSecnInfoList(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveOvsETFSecnInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SvcAcByAcListSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveCmmUbSvcAcByAcListResponse retrieveCmmUbSvcAcByAcList(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.retrieveCmmUbSvcAcByAcListRequest request);
    }
}
