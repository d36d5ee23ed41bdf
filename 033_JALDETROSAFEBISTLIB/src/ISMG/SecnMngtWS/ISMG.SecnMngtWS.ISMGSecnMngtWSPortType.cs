namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name="ISMG.SecnMngtWSPortType", Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.SecnMngtWS.ISMGSecnMngtWSPortType")]
    public interface ISMGSecnMngtWSPortType
    {

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CdSecnResultDetailsVO")]
        saveCdSecnResponse saveCdSecn(saveCdSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnAbcInfoVO")]
        saveGoodsSecnResponse saveGoodsSecn(saveGoodsSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteWrtbResponse deleteWrtb(deleteWrtbRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteTrstBnResponse deleteTrstBn(deleteTrstBnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        saveWrtbSecnResponse saveWrtbSecn(saveWrtbSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteWrtsResponse deleteWrts(deleteWrtsRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        saveWrtsSecnResponse saveWrtsSecn(saveWrtsSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FundCustVO")]
        saveCisecSecnResponse saveCisecSecn(saveCisecSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnAbcInfoVO")]
        registBondAskResponse registBondAsk(registBondAskRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        saveBondSecnResponse saveBondSecn(saveBondSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteStkSecnResponse deleteStkSecn(deleteStkSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        registStkSecnResponse registStkSecn(registStkSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="String")]
        retrievePostagtAcInfoResponse retrievePostagtAcInfo(retrievePostagtAcInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CisecAcDetailsVO")]
        retrieveCisecAcDetailsResponse retrieveCisecAcDetails(retrieveCisecAcDetailsRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CisecSetupAcInfoVO")]
        retrieveCisecSetupAcResponse retrieveCisecSetupAc(retrieveCisecSetupAcRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="GoodsSecnDetailsVO")]
        retrieveGoodsSecnResponse retrieveGoodsSecn(retrieveGoodsSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CdSecnDetailsVO")]
        retrieveCdSecnListResponse retrieveCdSecnList(retrieveCdSecnListRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="WrtbBondXrcInfoVO")]
        retrieveWrtbRlBondXrcInfoResponse retrieveWrtbRlBondXrcInfo(retrieveWrtbRlBondXrcInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="TrstBnDetailInfoVO")]
        retrieveTrstBnSecnResponse retrieveTrstBnSecn(retrieveTrstBnSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        saveTrstBnSecnResponse saveTrstBnSecn(saveTrstBnSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="WrtbDetailInfoVO")]
        retrieveWrtbSecnResponse retrieveWrtbSecn(retrieveWrtbSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="RissuSkedulDetailsVO")]
        retrieveWrtsRissuSkedulResponse retrieveWrtsRissuSkedul(retrieveWrtsRissuSkedulRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="WrtsDetailInfoVO")]
        retrieveWrtsSecnResponse retrieveWrtsSecn(retrieveWrtsSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="IssucoNoissuDnomVO")]
        retrieveNoissuDnomObjResponse retrieveNoissuDnomObj(retrieveNoissuDnomObjRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CisecAcInfoVO")]
        retrieveCisecAcResponse retrieveCisecAc(retrieveCisecAcRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteCisecSecnResponse deleteCisecSecn(deleteCisecSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        retrieveFundSecnChkGathrResponse retrieveFundSecnChkGathr(retrieveFundSecnChkGathrRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CisecDetailInfoVO")]
        retrieveCisecSecnResponse retrieveCisecSecn(retrieveCisecSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnAbcInfoVO")]
        retrieveAssetInfoResponse retrieveAssetInfo(retrieveAssetInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DeriCombiSecFileDownldVO")]
        saveDeriCombiSecFileUpldResponse saveDeriCombiSecFileUpld(saveDeriCombiSecFileUpldRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnAbcInfoVO")]
        saveDeriCombiSecRegiAskResponse saveDeriCombiSecRegiAsk(saveDeriCombiSecRegiAskRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DeriCombiSecDetailInfoVO")]
        retrieveDeriCombiSecAskResponse retrieveDeriCombiSecAsk(retrieveDeriCombiSecAskRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteDeriCombiSecSecnResponse deleteDeriCombiSecSecn(deleteDeriCombiSecSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        saveDeriCombiSecSecnResponse saveDeriCombiSecSecn(saveDeriCombiSecSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DeriCombiSecDetailInfoVO")]
        retrieveDeriCombiSecSecnResponse retrieveDeriCombiSecSecn(retrieveDeriCombiSecSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="OdayRefNationVO")]
        retrieveOdayRefNationObjListsResponse retrieveOdayRefNationObjLists(retrieveOdayRefNationObjListsRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BondDetailInfoVO")]
        retrieveBondSecnAskResponse retrieveBondSecnAsk(retrieveBondSecnAskRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnAbcInfoVO")]
        retrieveBondSecnDupYnResponse retrieveBondSecnDupYn(retrieveBondSecnDupYnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteBondSecnResponse deleteBondSecn(deleteBondSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BondDetailInfoVO")]
        retrieveBondSecnResponse retrieveBondSecn(retrieveBondSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnAbcInfoVO")]
        retrieveSecnAutoCreateInfoResponse retrieveSecnAutoCreateInfo(retrieveSecnAutoCreateInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="StkDetailInfoVO")]
        retrieveStkSecnResponse retrieveStkSecn(retrieveStkSecnRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CorpCustInfoVO")]
        retrieveAcAbcInfoResponse retrieveAcAbcInfo(retrieveAcAbcInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="WbBondSecnDetailsVO")]
        retrieveWhBondResponse retrieveWhBond(retrieveWhBondRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnBasisDocuDetailsVO")]
        retrieveCondtConvDocuResponse retrieveCondtConvDocu(retrieveCondtConvDocuRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DtramtInfoListVO")]
        retrieveDtramtInfoListResponse retrieveDtramtInfoList(retrieveDtramtInfoListRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        saveDtramtInfoListResponse saveDtramtInfoList(saveDtramtInfoListRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="IssucoByNtimesDetailsVO")]
        retrieveIssucoByNtimesDetailsResponse retrieveIssucoByNtimesDetails(retrieveIssucoByNtimesDetailsRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="ResultBassetCdSchCondiVO")]
        schDeriCombiStndBassetCdResponse schDeriCombiStndBassetCd(schDeriCombiStndBassetCdRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscModfAuthVO")]
        retrieveEltscModfAuthChkResponse retrieveEltscModfAuthChk(retrieveEltscModfAuthChkRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CisecSecnSchResultVO")]
        retrieveCisecIsinInfoListsResponse retrieveCisecIsinInfoLists(retrieveCisecIsinInfoListsRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="InvstadCustInfoVO")]
        retrieveInvstadCustInfoResponse retrieveInvstadCustInfo(retrieveInvstadCustInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="String")]
        retrieveRealPayDtValidResponse retrieveRealPayDtValid(retrieveRealPayDtValidRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        askStkSecnInfoResponse askStkSecnInfo(askStkSecnInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        procStkSecnRegiCancelResponse procStkSecnRegiCancel(procStkSecnRegiCancelRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        procStkSecnAskAprvResponse procStkSecnAskAprv(procStkSecnAskAprvRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        returnStkSecnAskResponse returnStkSecnAsk(returnStkSecnAskRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="StkDetailInfoVO")]
        retrieveStkSecnAskInfoResponse retrieveStkSecnAskInfo(retrieveStkSecnAskInfoRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="StkDetailInfoVO")]
        retrieveStkSecnAskInfoDetailsResponse retrieveStkSecnAskInfoDetails(retrieveStkSecnAskInfoDetailsRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DeriCombiSecFileDownldVO")]
        retrieveDeriCombiSecFileDownldResponse retrieveDeriCombiSecFileDownld(retrieveDeriCombiSecFileDownldRequest request);

        [FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [ServiceKnownType(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="DtramtInfoListVO")]
        retrieveSecnDtramtPaySimulationResponse retrieveSecnDtramtPaySimulation(retrieveSecnDtramtPaySimulationRequest request);
    }
}
