namespace JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ERIC.BondGenIssuRegiWSPortType", Namespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", ConfigurationName="ERIC.BondGenIssuRegiWS.ERICBondGenIssuRegiWSPortType")]
    public interface ERICBondGenIssuRegiWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiComplmtReqResponse createBondGenIssuRegiComplmtReq(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiComplmtReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAprvCancelResponse createBondGenIssuRegiAprvCancel(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAprvCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAskFinishResponse createBondGenIssuRegiAskFinish(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAskFinishRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAskCancelResponse createBondGenIssuRegiAskCancel(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAskCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenInvstrAcTelgTrnsmsgResponse createBondGenInvstrAcTelgTrnsmsg(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenInvstrAcTelgTrnsmsgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustAcRegiListVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.retrieveBondGenCustAcTelgInfoCfmResponse retrieveBondGenCustAcTelgInfoCfm(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.retrieveBondGenCustAcTelgInfoCfmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createIssuFinishCustAcTelgTrnsmsgResponse createIssuFinishCustAcTelgTrnsmsg(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createIssuFinishCustAcTelgTrnsmsgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondIssuRegiAskSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.retrieveBondGenIssuRegiResponse retrieveBondGenIssuRegi(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.retrieveBondGenIssuRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuRegiAskInfoSchVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiSavedResponse createBondGenIssuRegiSaved(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiSavedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuRegiAskInfoSchVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiSumiResponse createBondGenIssuRegiSumi(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiSumiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.deleteBondGenIssuRegiDocuResponse deleteBondGenIssuRegiDocu(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.deleteBondGenIssuRegiDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiReciResponse createBondGenIssuRegiReci(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiReciRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAprvResponse createBondGenIssuRegiAprv(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiGbackResponse createBondGenIssuRegiGback(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiGbackRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiMgrAprvResponse createBondGenIssuRegiMgrAprv(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenIssuRegiMgrAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenCustAcResponse createBondGenCustAc(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createBondGenCustAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustAcRegiListVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.retrieveBondGenCustRegiProcResponse retrieveBondGenCustRegiProc(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.retrieveBondGenCustRegiProcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createCustAcSecnCreateTelgResponse createCustAcSecnCreateTelg(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createCustAcSecnCreateTelgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.saveWrtIssuRegiResponse saveWrtIssuRegi(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.saveWrtIssuRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createPqAutoIssuRegiAskResponse createPqAutoIssuRegiAsk(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createPqAutoIssuRegiAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.updatePqAutoIssuRegiCancelResponse updatePqAutoIssuRegiCancel(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.updatePqAutoIssuRegiCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createPayinInfoSumiResponse createPayinInfoSumi(JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS.createPayinInfoSumiRequest request);
    }
}
