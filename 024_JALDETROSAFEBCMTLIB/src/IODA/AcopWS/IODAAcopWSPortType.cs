namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="IODA.AcopWSPortType", Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", ConfigurationName="IODA.AcopWS.IODAAcopWSPortType")]
    public interface IODAAcopWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopResponse retrieveAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopResponse saveAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskResponse insertAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.insertAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskResponse saveAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpResponse saveAcopTmp(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopTmpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnResponse retrieveAcopAskMgrUnapprvExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskMgrUnapprvExstYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopPrmsGoodsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListResponse retrieveAcPrmsGoodsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcPrmsGoodsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DormcObjInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcResponse retrieveDormcAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DormcObjInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcResponse retrieveSecnByDormcAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSecnByDormcAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDepoAcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoResponse retrieveAcoprInfoByCorpCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprInfoByCorpCustNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDepoAcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoResponse retrieveAcoprCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprCustInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MsetlBankAcVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListResponse retrieveMsetlBankAcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcResponse saveMsetlBankAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdResponse updateMsetlBankAcPstatTpcd(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateMsetlBankAcPstatTpcdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopAskAcMngtInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListResponse retrieveAcopAskList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopAskAcMngtInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskResponse retrieveAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopAskCustInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoResponse retrieveAcopAskCorpCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopAskCorpCustInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopAskAcMngtInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskResponse retrieveAcInfoAndAltAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcInfoAndAltAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskResponse updateAcInfoSchAndAltAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcInfoSchAndAltAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdResponse updateCustClAskProcTpcd(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateCustClAskProcTpcdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DormcObjDetailsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtResponse retrieveDormcObjWorkDt(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcObjWorkDtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DormcObjDetailsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListResponse retrieveDormcAcMngtList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDormcAcMngtListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtResponse updateDormcAcMngt(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDormcAcMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopStatInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatResponse retrieveAcopStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopStatDeptInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoResponse retrieveAcopStatDeptInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopStatDeptInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcImptAltDetailsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListResponse retrieveAcImptInfoAltList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcImptInfoAltListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SvcContDetailsInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatResponse retrieveAcBizPartiStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SvcContDetailsInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderResponse retrieveAcBizPartiStatHeader(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcBizPartiStatHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RelCoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListResponse retrieveRelCoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRelCoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartrGoldMmStatStatsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatResponse retrievePartrGoldMmStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrGoldMmStatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiCorpDetailsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListResponse retrievePartrCorpStatList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrievePartrCorpStatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SafesysAllinStatInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatResponse retrieveSafesysAllinStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafesysAllinStatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcConvDetailsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsResponse retrieveAcConvDetails(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcConvDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartrAcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcResponse retrieveMsetlBankAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListResponse saveMsetlBankAcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveMsetlBankAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartrAcInfoDetailsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListResponse retrieveMsetlBankAcDetailList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartrAcInfoSchCondiVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoResponse retrieveAcgroupInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcKindBiznoInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoResponse retrieveAcKindBizno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcKindBiznoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnResponse retrieveSetredBizAgentYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSetredBizAgentYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskResponse registDrtraAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registDrtraAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchResponse retrieveDrtraAcSch(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestResponse retrieveDrtraAcSchTest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskResponse retrieveOnlineDrtraAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineDrtraAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDepoAcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcResponse retrieveCustAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotResponse saveAcopAplcfrmWrot(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveAcopAplcfrmWrotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrResponse approveDrtraAcopMgr(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcResponse approveDrtraAcopMgrProc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.approveDrtraAcopMgrProcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopResponse updateDrtraAcop(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateDrtraAcopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopAskReciInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListResponse retrieveOnlineAcopAskList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineAcopAskListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmResponse retrieveIdentirCfm(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIdentirCfmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SysmExcuBfBizPartiIssurMngtVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatResponse retrieveAskReciStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAskReciStatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskResponse registIssurMngtAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.registIssurMngtAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotResponse saveIssurMngtAcopAplcfrmWrot(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcopAplcfrmWrotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqResponse requestAcopAprvRq(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.requestAcopAprvRqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchResponse retrieveIssurMngtAcSch(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SysmExcuBfBizPartiIssurMngtVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnResponse savePaperSumiYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.savePaperSumiYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnResponse retrieveFrcurXuseRepoAcExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveFrcurXuseRepoAcExstYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcResponse updateIssurMngtAc(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDrtraInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoResponse retrieveDrtraAcSchByCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByCustNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDepoAcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoResponse retrieveAcopInfoByCustno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByCustnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDepoAcInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoResponse retrieveAcopInfoByIndiCustno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopInfoByIndiCustnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnResponse retrieveQIAcYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveQIAcYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnResponse retrieveSafeDpAcExistYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSafeDpAcExistYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoResponse updateOnlineDeptNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateOnlineDeptNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelResponse updateIndiCustDrtrAskCancel(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIndiCustDrtrAskCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustBrBizProcDayreptDetailsInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListResponse retrieveCustBrProcDayreptList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssurMngtAcopStatSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatResponse retrieveIssurMngtAcopStat(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopStatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcAgentInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListResponse retrieveAcAgentInfoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcAgentInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnResponse retrieveSlbColatAcExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveSlbColatAcExstYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcoprInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiResponse retrieveAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcoprRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcoprInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListResponse retrieveAcopNoList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcopNoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcoprVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoResponse retrieveMaxAcoPno(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMaxAcoPnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiResponse inputAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.inputAcoprRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiResponse updateAcoprRegi(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateAcoprRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcIdfiNoInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoResponse retrieveAcIdfiNoInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcIdfiNoInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupNoNmSearchVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListResponse retrieveAcgroupSearchDetailList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAcgroupSearchDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnResponse retrieveDepoSafedpUnpayfeeExstYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDepoSafedpUnpayfeeExstYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnResponse retrieveAacntbyRetipensOrIsaSvcApprvYn(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveAacntbyRetipensOrIsaSvcApprvYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MsetlBankAcVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqResponse retrieveMsetlBankAcListByMgrAprvRqSeq(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveMsetlBankAcListByMgrAprvRqSeqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssurMngtAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoResponse retrieveIssurMngtAcSchByCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcSchByCustNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskResponse saveIssurMngtAcOnlineBizPartiAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.saveIssurMngtAcOnlineBizPartiAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskResponse retrieveOnlineIssurMngtAcopAsk(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveOnlineIssurMngtAcopAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OnlineAcopInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoResponse retrieveIssurMngtAcOnlineAskCustInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcOnlineAskCustInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssurMngtAcopAskResultVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsResponse retrieveIssurMngtAcopAskDetails(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurMngtAcopAskDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizPartiDetailsListVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListResponse retrieveIssurBizPartiAskPossDetailsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveIssurBizPartiAskPossDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizPartiDetailsListVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListResponse retrieveDrtraBizPartiAskPossDetailsList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraBizPartiAskPossDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoResponse updateIssurMngtAcOnlineBizPartiAskInfo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.updateIssurMngtAcOnlineBizPartiAskInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcopDrtraInfoVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoResponse retrieveDrtraAcSchByIndiCustNo(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDrtraAcSchByIndiCustNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuAgentRepotDetailsListVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListResponse retrieveRegiPossIssuAgentSvcList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveRegiPossIssuAgentSvcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustBrBizProcDayreptStatsVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptResponse retrieveCustBrProcDayrept(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrProcDayreptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DayreptByPartrCorpVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpResponse retrieveDayreptByPartrCorp(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveDayreptByPartrCorpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustBrBizProcStatsSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsResponse retrieveCustBrBizProcStats(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveCustBrBizProcStatsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TallavikPartiOrgCdSchResultVO")]
        JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListResponse retrieveTallavikPartiOrgCdList(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.retrieveTallavikPartiOrgCdListRequest request);
    }
}
