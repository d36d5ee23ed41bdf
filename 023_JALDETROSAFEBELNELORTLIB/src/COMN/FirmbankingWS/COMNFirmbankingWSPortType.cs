namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.FirmbankingWSPortType", Namespace="http://ws.firmBanking.comn.belnelor.safe.jaldetro/", ConfigurationName="COMN.FirmbankingWS.COMNFirmbankingWSPortType")]
    public interface COMNFirmbankingWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdResponse saveReplCd(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ChargDeptByBizTypeVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeResponse retrieveChargDeptByBizType(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoMoffiInfoVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListResponse retrieveBizfnFncecoMoffiList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchResponse telgtrnsTallavikTrDetailsSch(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TallavikSetlRemSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListResponse retrieveTallavikSetlRemList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ManualTrmonyDatsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemResponse retrieveTallavikRem(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnResponse requestTallavikExpryExtn(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaResponse retrieveChsetlCostInmRema(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmResponse retrieveTallavikIoamtDetailsLastSndTtm(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoResponse retrieveCertiInfo(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SaverNameSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameResponse retrieveSaverName(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CurrentRemSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListResponse retrieveCurrentRemList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CurrentSaveInmCfmSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListResponse retrieveCurrentInmCfmList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TelgHistSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListResponse retrieveTelgHistList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoMoffiInfoVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListResponse retrieveFncecoMoffiList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryResponse requestTrmonyStartExpry(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoRepNoSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListResponse retrieveFncecoRepNoList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmResponse procCurrentSaveInmCfm(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrInfoMisnoSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListResponse retrieveTrInfoMisnoList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoResponse telgtrnsTrDetailsMisno(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ReplCdEntityVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListResponse retrieveReplCdList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TelgKindSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindResponse retrieveTelgKind(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrmonyStartExprySchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsResponse retrieveTrmonyStartExpryDetails(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsRequest request);
    }
}
