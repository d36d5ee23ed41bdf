namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="DWSR.RegissuDocuReciUbPcboWSPortType", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", ConfigurationName="DWSR.RegissuDocuReciUbPcboWS.DWSRRegissuDocuReciUbPcboWSPortType")]
    public interface DWSRRegissuDocuReciUbPcboWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoSchResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrieveIssucoResponse retrieveIssuco(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrieveIssucoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondSecnAndIssucoInfoDetailsVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondAbcInfoMngtResponse retrievePcboBondAbcInfoMngt(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondAbcInfoMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboIssuDnomInfoDetailsVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondAbcInfoMngtDetailDetailsResponse retrievePcboBondAbcInfoMngtDetailDetails(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondAbcInfoMngtDetailDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="@int")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.inputPcboBondAbcInfoMngtResponse inputPcboBondAbcInfoMngt(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.inputPcboBondAbcInfoMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondRegissuDetailsReptgRegiResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.inputPcboBondRegissuDetailsReptgResponse inputPcboBondRegissuDetailsReptg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.inputPcboBondRegissuDetailsReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="@int")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.updatePcboBondAttcDocuResponse updatePcboBondAttcDocu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.updatePcboBondAttcDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondRegissuDetailsReptgResponse retrievePcboBondRegissuDetailsReptg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondRegissuDetailsReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondRegissuDetailsReptgRegiResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.updatePcboBondRegissuDetailsReptgResponse updatePcboBondRegissuDetailsReptg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.updatePcboBondRegissuDetailsReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.askPcboBondRegissuDetailsReptgIssuResponse askPcboBondRegissuDetailsReptgIssu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.askPcboBondRegissuDetailsReptgIssuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.askPcboBondRegissuDetailsReptgModfResponse askPcboBondRegissuDetailsReptgModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.askPcboBondRegissuDetailsReptgModfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.returnPcboBondRegissuDetailsReptgAprvResponse returnPcboBondRegissuDetailsReptgAprv(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.returnPcboBondRegissuDetailsReptgAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondAprvReqFinishProcResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.askPcboBondRegissuDetailsReptgAprvResponse askPcboBondRegissuDetailsReptgAprv(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.askPcboBondRegissuDetailsReptgAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.cancelPcboBondRegissuDetailsReptgAprvResponse cancelPcboBondRegissuDetailsReptgAprv(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.cancelPcboBondRegissuDetailsReptgAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.cancelPcboBondSecnFixResponse cancelPcboBondSecnFix(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.cancelPcboBondSecnFixRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.deletePcboBondRegissuDetailsReptgDocuResponse deletePcboBondRegissuDetailsReptgDocu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.deletePcboBondRegissuDetailsReptgDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondPstatAltResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.deletePcboBondEdocReciByDocuResponse deletePcboBondEdocReciByDocu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.deletePcboBondEdocReciByDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondAprvReqFinishProcResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.PcboBondAprvFinishResponse PcboBondAprvFinish(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.PcboBondAprvFinishRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondSecnInfoAltObjCondiVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondSecnInfoAltObjCondiResponse retrievePcboBondSecnInfoAltObjCondi(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboBondSecnInfoAltObjCondiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="@int")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.registPcboBondSecnInfoAltObjResponse registPcboBondSecnInfoAltObj(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.registPcboBondSecnInfoAltObjRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboIntPayddInfoDetailVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboIntPayddInfoResponse retrievePcboIntPayddInfo(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboIntPayddInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboXpiredRateCalcPreSchResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboXpiredRateCalcResponse retrievePcboXpiredRateCalc(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboXpiredRateCalcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondOptionXrcVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboXpiredRateSimulateResponse retrievePcboXpiredRateSimulate(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.retrievePcboXpiredRateSimulateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegiModfRqResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.requestPcboBondRegiModfResponse requestPcboBondRegiModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.requestPcboBondRegiModfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="@int")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.requestPcboBondRegiModfDocuDelResponse requestPcboBondRegiModfDocuDel(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.requestPcboBondRegiModfDocuDelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondSecnInfoAltRqResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.requestPcboBondSecnInfoAltResponse requestPcboBondSecnInfoAlt(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.requestPcboBondSecnInfoAltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PcboBondSecnInfoAltRqResultVO")]
        JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.fixPcboBondSecnInfoModfResponse fixPcboBondSecnInfoModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS.fixPcboBondSecnInfoModfRequest request);
    }
}
