namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="DWSR.RegissuDocuReciUbBondWSPortType", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", ConfigurationName="DWSR.RegissuDocuReciUbBondWS.DWSRRegissuDocuReciUbBondWSPortType")]
    public interface DWSRRegissuDocuReciUbBondWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondDocuWrotHistorySchResultVO")]
        retrieveBondEdocWrothistoryResponse retrieveBondEdocWrothistory(retrieveBondEdocWrothistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoIntCalcWaySetupVO")]
        retrieveIssucoIntCalcWaySetupListResponse retrieveIssucoIntCalcWaySetupList(retrieveIssucoIntCalcWaySetupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveIssucoIntCalcWayResponse saveIssucoIntCalcWay(saveIssucoIntCalcWayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegissuReptgDocuAltDetailsSchResultVO")]
        retrieveBondRegissuReptgDocuAltDetailsResponse retrieveBondRegissuReptgDocuAltDetails(retrieveBondRegissuReptgDocuAltDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegissuReptgDocuAltDetailDetailsSchResultVO")]
        retrieveBondRegissuReptgDocuAltDetailsDetailResponse retrieveBondRegissuReptgDocuAltDetailsDetail(retrieveBondRegissuReptgDocuAltDetailsDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegiProcStatMngtSchResultVO")]
        retrieveBondRegiProcStatMngtResponse retrieveBondRegiProcStatMngt(retrieveBondRegiProcStatMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegissuDetailsReptgRegiResultVO")]
        inputBondRegissuDetailsReptgResponse inputBondRegissuDetailsReptg(inputBondRegissuDetailsReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        confirmSecucoInAskInfoResponse confirmSecucoInAskInfo(confirmSecucoInAskInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecucoInAskDetailsVO")]
        retrieveSecucoInvstrAcInfoCfmResultResponse retrieveSecucoInvstrAcInfoCfmResult(retrieveSecucoInvstrAcInfoCfmResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegissuDetailsReptgVO")]
        retrieveFbondBondSecnInfoResponse retrieveFbondBondSecnInfo(retrieveFbondBondSecnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="XpiredRateCalcPreSchResultVO")]
        retrieveXpiredRateCalcResponse retrieveXpiredRateCalc(retrieveXpiredRateCalcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        askBondRegissuDetailsReptgModfResponse askBondRegissuDetailsReptgModf(askBondRegissuDetailsReptgModfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondAprvReqFinishProcResultVO")]
        askBondRegissuDetailsReptgAprvResponse askBondRegissuDetailsReptgAprv(askBondRegissuDetailsReptgAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        returnBondRegissuDetailsReptgAprvResponse returnBondRegissuDetailsReptgAprv(returnBondRegissuDetailsReptgAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        deleteBondRegissuDetailsReptgDocuResponse deleteBondRegissuDetailsReptgDocu(deleteBondRegissuDetailsReptgDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        fixBondRegissuDetailsReptgDocuResponse fixBondRegissuDetailsReptgDocu(fixBondRegissuDetailsReptgDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        cancelBondRegissuDetailsReptgDocuFixResponse cancelBondRegissuDetailsReptgDocuFix(cancelBondRegissuDetailsReptgDocuFixRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        cancelBondRegissuDetailsReptgAprvReqResponse cancelBondRegissuDetailsReptgAprvReq(cancelBondRegissuDetailsReptgAprvReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        cancelBondRegissuDetailsReptgAprvResponse cancelBondRegissuDetailsReptgAprv(cancelBondRegissuDetailsReptgAprvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoIntCalcWaySetupVO")]
        retrieveBondRegissuDetailsReptgPrinInfoResponse retrieveBondRegissuDetailsReptgPrinInfo(retrieveBondRegissuDetailsReptgPrinInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IntPayddInfoDetailVO")]
        retrieveIntPayddInfoResponse retrieveIntPayddInfo(retrieveIntPayddInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        updateBondRegissuDetailsReptgAttcDocuResponse updateBondRegissuDetailsReptgAttcDocu(updateBondRegissuDetailsReptgAttcDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        BondRegissuResponse BondRegissu(BondRegissuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondOptionXrcVO")]
        retrieveXpiredRateSimulateResponse retrieveXpiredRateSimulate(retrieveXpiredRateSimulateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegissuDetailsReptgVO")]
        retrieveBondRegissuDetailsReptgResponse retrieveBondRegissuDetailsReptg(retrieveBondRegissuDetailsReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegissuDetailsReptgRegiResultVO")]
        updateBondRegissuDetailsReptgResponse updateBondRegissuDetailsReptg(updateBondRegissuDetailsReptgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        askBondRegissuDetailsReptgIssuResponse askBondRegissuDetailsReptgIssu(askBondRegissuDetailsReptgIssuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciRegirInfoSchResultVO")]
        retrieveSupaCoChargrInfoResponse retrieveSupaCoChargrInfo(retrieveSupaCoChargrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoSnametrAgOrgSchResultVO")]
        retrieveIssucoSnametrAgOrgResponse retrieveIssucoSnametrAgOrg(retrieveIssucoSnametrAgOrgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegiOrgAssiYnCfmSchResultVO")]
        retrieveIssucoRegiOrgAssiYnCfmResponse retrieveIssucoRegiOrgAssiYnCfm(retrieveIssucoRegiOrgAssiYnCfmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondAprvReqFinishProcResultVO")]
        BondRegissuDetailsReptgAprvFinishResponse BondRegissuDetailsReptgAprvFinish(BondRegissuDetailsReptgAprvFinishRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondSecnInfoModfFixPossYnSchResultVO")]
        requestEdocReciBondRegiModfResponse requestEdocReciBondRegiModf(requestEdocReciBondRegiModfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        updateBondRegissuDetailsReptgRegiResponse updateBondRegissuDetailsReptgRegi(updateBondRegissuDetailsReptgRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        askBondRegiModfIssuResponse askBondRegiModfIssu(askBondRegiModfIssuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        fixEdocReciBondRegiModfResponse fixEdocReciBondRegiModf(fixEdocReciBondRegiModfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CcfTelgLineOpenAcYnSchResultVO")]
        retrieveCcfTelgLineOpenAcYnResponse retrieveCcfTelgLineOpenAcYn(retrieveCcfTelgLineOpenAcYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AfxrcSecnSchResultVO")]
        retrieveStkRlCbondAfxrcSecnListResponse retrieveStkRlCbondAfxrcSecnList(retrieveStkRlCbondAfxrcSecnListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PayinBankCustnoSchResultVO")]
        retrievePayinBankCustnoResponse retrievePayinBankCustno(retrievePayinBankCustnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        cancelBondSecnFixResponse cancelBondSecnFix(cancelBondSecnFixRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondRegiFeeAmtResultVO")]
        retrieveBondRegiFeeCalcResponse retrieveBondRegiFeeCalc(retrieveBondRegiFeeCalcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        requestRegissuBondSecnInfoAltResponse requestRegissuBondSecnInfoAlt(requestRegissuBondSecnInfoAltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BondSecnInfoModfFixProcResultVO")]
        fixEdocReciBondSecnInfoModfResponse fixEdocReciBondSecnInfoModf(fixEdocReciBondSecnInfoModfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        requestBondRegissuResponse requestBondRegissu(requestBondRegissuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        confirmBondPayinFinishPcertiResponse confirmBondPayinFinishPcerti(confirmBondPayinFinishPcertiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IdtrInputMandYnSchResultVO")]
        retrieveIdtrInputMandYnResponse retrieveIdtrInputMandYn(retrieveIdtrInputMandYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IdtrPossYnSchResultVO")]
        retrieveIdtrPossYnResponse retrieveIdtrPossYn(retrieveIdtrPossYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        crowdFundRegDetailCheckResponse crowdFundRegDetailCheck(crowdFundRegDetailCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        askDepoPossSaveResponse askDepoPossSave(askDepoPossSaveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="EdocReciprocStatusAltResultVO")]
        askRegiProcIssuReqResponse askRegiProcIssuReq(askRegiProcIssuReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveMemoContentResponse saveMemoContent(saveMemoContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveIsinUseYnResponse retrieveIsinUseYn(retrieveIsinUseYnRequest request);
    }

#if UNTYPED_WRAPPER_COPY
    /// <summary>
    /// retrieveBondEdocWrothistory의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondEdocWrothistoryRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondEdocWrothistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondEdocWrothistoryRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondEdocWrothistoryResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondEdocWrothistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondDocuWrotHistorySchResultVO", Namespace="", Order=0)]
        public object BondDocuWrotHistorySchResultVO;
        
        public retrieveBondEdocWrothistoryResponse() {
        }
    }

    /// <summary>
    /// retrieveIssucoIntCalcWaySetupList의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIssucoIntCalcWaySetupListRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIssucoIntCalcWaySetupListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIssucoIntCalcWaySetupListRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIssucoIntCalcWaySetupListResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIssucoIntCalcWaySetupListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssucoIntCalcWaySetupVO", Namespace="", Order=0)]
        public object IssucoIntCalcWaySetupVO;
        
        public retrieveIssucoIntCalcWaySetupListResponse() {
        }
    }

    /// <summary>
    /// saveIssucoIntCalcWay의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="saveIssucoIntCalcWayRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class saveIssucoIntCalcWayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public saveIssucoIntCalcWayRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="saveIssucoIntCalcWayResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class saveIssucoIntCalcWayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public saveIssucoIntCalcWayResponse() {
        }
    }

    /// <summary>
    /// retrieveBondRegissuReptgDocuAltDetails의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuReptgDocuAltDetailsRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuReptgDocuAltDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondRegissuReptgDocuAltDetailsRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuReptgDocuAltDetailsResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuReptgDocuAltDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegissuReptgDocuAltDetailsSchResultVO", Namespace="", Order=0)]
        public object RegissuReptgDocuAltDetailsSchResultVO;
        
        public retrieveBondRegissuReptgDocuAltDetailsResponse() {
        }
    }

    /// <summary>
    /// retrieveBondRegissuReptgDocuAltDetailsDetail의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuReptgDocuAltDetailsDetailRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuReptgDocuAltDetailsDetailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondRegissuReptgDocuAltDetailsDetailRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuReptgDocuAltDetailsDetailResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuReptgDocuAltDetailsDetailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegissuReptgDocuAltDetailDetailsSchResultVO", Namespace="", Order=0)]
        public object RegissuReptgDocuAltDetailDetailsSchResultVO;
        
        public retrieveBondRegissuReptgDocuAltDetailsDetailResponse() {
        }
    }

    /// <summary>
    /// retrieveBondRegiProcStatMngt의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegiProcStatMngtRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegiProcStatMngtRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondRegiProcStatMngtRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegiProcStatMngtResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegiProcStatMngtResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondRegiProcStatMngtSchResultVO", Namespace="", Order=0)]
        public object BondRegiProcStatMngtSchResultVO;
        
        public retrieveBondRegiProcStatMngtResponse() {
        }
    }

    /// <summary>
    /// inputBondRegissuDetailsReptg의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="inputBondRegissuDetailsReptgRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class inputBondRegissuDetailsReptgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public inputBondRegissuDetailsReptgRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="inputBondRegissuDetailsReptgResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class inputBondRegissuDetailsReptgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondRegissuDetailsReptgRegiResultVO", Namespace="", Order=0)]
        public object BondRegissuDetailsReptgRegiResultVO;
        
        public inputBondRegissuDetailsReptgResponse() {
        }
    }

    /// <summary>
    /// confirmSecucoInAskInfo의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="confirmSecucoInAskInfoRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class confirmSecucoInAskInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public confirmSecucoInAskInfoRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="confirmSecucoInAskInfoResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class confirmSecucoInAskInfoResponse {
        
        public confirmSecucoInAskInfoResponse() {
        }
    }

    /// <summary>
    /// retrieveSecucoInvstrAcInfoCfmResult의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveSecucoInvstrAcInfoCfmResultRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveSecucoInvstrAcInfoCfmResultRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveSecucoInvstrAcInfoCfmResultRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveSecucoInvstrAcInfoCfmResultResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveSecucoInvstrAcInfoCfmResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SecucoInAskDetailsVO", Namespace="", Order=0)]
        public object SecucoInAskDetailsVO;
        
        public retrieveSecucoInvstrAcInfoCfmResultResponse() {
        }
    }

    /// <summary>
    /// retrieveFbondBondSecnInfo의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveFbondBondSecnInfoRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveFbondBondSecnInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveFbondBondSecnInfoRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveFbondBondSecnInfoResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveFbondBondSecnInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondRegissuDetailsReptgVO", Namespace="", Order=0)]
        public object BondRegissuDetailsReptgVO;
        
        public retrieveFbondBondSecnInfoResponse() {
        }
    }

    /// <summary>
    /// retrieveXpiredRateCalc의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveXpiredRateCalcRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveXpiredRateCalcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveXpiredRateCalcRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveXpiredRateCalcResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveXpiredRateCalcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="XpiredRateCalcPreSchResultVO", Namespace="", Order=0)]
        public object XpiredRateCalcPreSchResultVO;
        
        public retrieveXpiredRateCalcResponse() {
        }
    }

    /// <summary>
    /// askBondRegissuDetailsReptgModf의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegissuDetailsReptgModfRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegissuDetailsReptgModfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public askBondRegissuDetailsReptgModfRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegissuDetailsReptgModfResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegissuDetailsReptgModfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public askBondRegissuDetailsReptgModfResponse() {
        }
    }

    /// <summary>
    /// askBondRegissuDetailsReptgAprv의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegissuDetailsReptgAprvRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegissuDetailsReptgAprvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public askBondRegissuDetailsReptgAprvRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegissuDetailsReptgAprvResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegissuDetailsReptgAprvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondAprvReqFinishProcResultVO", Namespace="", Order=0)]
        public object BondAprvReqFinishProcResultVO;
        
        public askBondRegissuDetailsReptgAprvResponse() {
        }
    }

    /// <summary>
    /// returnBondRegissuDetailsReptgAprv의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="returnBondRegissuDetailsReptgAprvRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class returnBondRegissuDetailsReptgAprvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public returnBondRegissuDetailsReptgAprvRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="returnBondRegissuDetailsReptgAprvResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class returnBondRegissuDetailsReptgAprvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public returnBondRegissuDetailsReptgAprvResponse() {
        }
    }

    /// <summary>
    /// deleteBondRegissuDetailsReptgDocu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="deleteBondRegissuDetailsReptgDocuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteBondRegissuDetailsReptgDocuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public deleteBondRegissuDetailsReptgDocuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="deleteBondRegissuDetailsReptgDocuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteBondRegissuDetailsReptgDocuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="boolean", Namespace="", Order=0)]
        public object @boolean;
        
        public deleteBondRegissuDetailsReptgDocuResponse() {
        }
    }

    /// <summary>
    /// fixBondRegissuDetailsReptgDocu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="fixBondRegissuDetailsReptgDocuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class fixBondRegissuDetailsReptgDocuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public fixBondRegissuDetailsReptgDocuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="fixBondRegissuDetailsReptgDocuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class fixBondRegissuDetailsReptgDocuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public fixBondRegissuDetailsReptgDocuResponse() {
        }
    }

    /// <summary>
    /// cancelBondRegissuDetailsReptgDocuFix의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondRegissuDetailsReptgDocuFixRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondRegissuDetailsReptgDocuFixRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public cancelBondRegissuDetailsReptgDocuFixRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondRegissuDetailsReptgDocuFixResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondRegissuDetailsReptgDocuFixResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public cancelBondRegissuDetailsReptgDocuFixResponse() {
        }
    }

    /// <summary>
    /// cancelBondRegissuDetailsReptgAprvReq의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondRegissuDetailsReptgAprvReqRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondRegissuDetailsReptgAprvReqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public cancelBondRegissuDetailsReptgAprvReqRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondRegissuDetailsReptgAprvReqResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondRegissuDetailsReptgAprvReqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public cancelBondRegissuDetailsReptgAprvReqResponse() {
        }
    }

    /// <summary>
    /// cancelBondRegissuDetailsReptgAprv의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondRegissuDetailsReptgAprvRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondRegissuDetailsReptgAprvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public cancelBondRegissuDetailsReptgAprvRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondRegissuDetailsReptgAprvResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondRegissuDetailsReptgAprvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public cancelBondRegissuDetailsReptgAprvResponse() {
        }
    }

    /// <summary>
    /// retrieveBondRegissuDetailsReptgPrinInfo의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuDetailsReptgPrinInfoRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuDetailsReptgPrinInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondRegissuDetailsReptgPrinInfoRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuDetailsReptgPrinInfoResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuDetailsReptgPrinInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssucoIntCalcWaySetupVO", Namespace="", Order=0)]
        public object IssucoIntCalcWaySetupVO;
        
        public retrieveBondRegissuDetailsReptgPrinInfoResponse() {
        }
    }

    /// <summary>
    /// retrieveIntPayddInfo의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIntPayddInfoRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIntPayddInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIntPayddInfoRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIntPayddInfoResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIntPayddInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntPayddInfoDetailVO", Namespace="", Order=0)]
        public object IntPayddInfoDetailVO;
        
        public retrieveIntPayddInfoResponse() {
        }
    }

    /// <summary>
    /// updateBondRegissuDetailsReptgAttcDocu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="updateBondRegissuDetailsReptgAttcDocuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateBondRegissuDetailsReptgAttcDocuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public updateBondRegissuDetailsReptgAttcDocuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="updateBondRegissuDetailsReptgAttcDocuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateBondRegissuDetailsReptgAttcDocuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public updateBondRegissuDetailsReptgAttcDocuResponse() {
        }
    }

    /// <summary>
    /// BondRegissu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BondRegissuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BondRegissuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public BondRegissuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BondRegissuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BondRegissuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public BondRegissuResponse() {
        }
    }

    /// <summary>
    /// retrieveXpiredRateSimulate의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveXpiredRateSimulateRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveXpiredRateSimulateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveXpiredRateSimulateRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveXpiredRateSimulateResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveXpiredRateSimulateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondOptionXrcVO", Namespace="", Order=0)]
        public object BondOptionXrcVO;
        
        public retrieveXpiredRateSimulateResponse() {
        }
    }

    /// <summary>
    /// retrieveBondRegissuDetailsReptg의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuDetailsReptgRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuDetailsReptgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondRegissuDetailsReptgRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegissuDetailsReptgResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegissuDetailsReptgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondRegissuDetailsReptgVO", Namespace="", Order=0)]
        public object BondRegissuDetailsReptgVO;
        
        public retrieveBondRegissuDetailsReptgResponse() {
        }
    }

    /// <summary>
    /// updateBondRegissuDetailsReptg의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="updateBondRegissuDetailsReptgRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateBondRegissuDetailsReptgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public updateBondRegissuDetailsReptgRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="updateBondRegissuDetailsReptgResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateBondRegissuDetailsReptgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondRegissuDetailsReptgRegiResultVO", Namespace="", Order=0)]
        public object BondRegissuDetailsReptgRegiResultVO;
        
        public updateBondRegissuDetailsReptgResponse() {
        }
    }

    /// <summary>
    /// askBondRegissuDetailsReptgIssu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegissuDetailsReptgIssuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegissuDetailsReptgIssuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public askBondRegissuDetailsReptgIssuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegissuDetailsReptgIssuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegissuDetailsReptgIssuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public askBondRegissuDetailsReptgIssuResponse() {
        }
    }

    /// <summary>
    /// retrieveSupaCoChargrInfo의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveSupaCoChargrInfoRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveSupaCoChargrInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveSupaCoChargrInfoRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveSupaCoChargrInfoResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveSupaCoChargrInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciRegirInfoSchResultVO", Namespace="", Order=0)]
        public object EdocReciRegirInfoSchResultVO;
        
        public retrieveSupaCoChargrInfoResponse() {
        }
    }

    /// <summary>
    /// retrieveIssucoSnametrAgOrg의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIssucoSnametrAgOrgRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIssucoSnametrAgOrgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIssucoSnametrAgOrgRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIssucoSnametrAgOrgResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIssucoSnametrAgOrgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssucoSnametrAgOrgSchResultVO", Namespace="", Order=0)]
        public object IssucoSnametrAgOrgSchResultVO;
        
        public retrieveIssucoSnametrAgOrgResponse() {
        }
    }

    /// <summary>
    /// retrieveIssucoRegiOrgAssiYnCfm의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIssucoRegiOrgAssiYnCfmRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIssucoRegiOrgAssiYnCfmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIssucoRegiOrgAssiYnCfmRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIssucoRegiOrgAssiYnCfmResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIssucoRegiOrgAssiYnCfmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegiOrgAssiYnCfmSchResultVO", Namespace="", Order=0)]
        public object RegiOrgAssiYnCfmSchResultVO;
        
        public retrieveIssucoRegiOrgAssiYnCfmResponse() {
        }
    }

    /// <summary>
    /// BondRegissuDetailsReptgAprvFinish의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BondRegissuDetailsReptgAprvFinishRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BondRegissuDetailsReptgAprvFinishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public BondRegissuDetailsReptgAprvFinishRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BondRegissuDetailsReptgAprvFinishResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BondRegissuDetailsReptgAprvFinishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondAprvReqFinishProcResultVO", Namespace="", Order=0)]
        public object BondAprvReqFinishProcResultVO;
        
        public BondRegissuDetailsReptgAprvFinishResponse() {
        }
    }

    /// <summary>
    /// requestEdocReciBondRegiModf의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="requestEdocReciBondRegiModfRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestEdocReciBondRegiModfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public requestEdocReciBondRegiModfRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="requestEdocReciBondRegiModfResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestEdocReciBondRegiModfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondSecnInfoModfFixPossYnSchResultVO", Namespace="", Order=0)]
        public object BondSecnInfoModfFixPossYnSchResultVO;
        
        public requestEdocReciBondRegiModfResponse() {
        }
    }

    /// <summary>
    /// updateBondRegissuDetailsReptgRegi의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="updateBondRegissuDetailsReptgRegiRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateBondRegissuDetailsReptgRegiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public updateBondRegissuDetailsReptgRegiRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="updateBondRegissuDetailsReptgRegiResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateBondRegissuDetailsReptgRegiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public updateBondRegissuDetailsReptgRegiResponse() {
        }
    }

    /// <summary>
    /// askBondRegiModfIssu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegiModfIssuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegiModfIssuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public askBondRegiModfIssuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askBondRegiModfIssuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askBondRegiModfIssuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public askBondRegiModfIssuResponse() {
        }
    }

    /// <summary>
    /// fixEdocReciBondRegiModf의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="fixEdocReciBondRegiModfRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class fixEdocReciBondRegiModfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public fixEdocReciBondRegiModfRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="fixEdocReciBondRegiModfResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class fixEdocReciBondRegiModfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public fixEdocReciBondRegiModfResponse() {
        }
    }

    /// <summary>
    /// retrieveCcfTelgLineOpenAcYn의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveCcfTelgLineOpenAcYnRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveCcfTelgLineOpenAcYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveCcfTelgLineOpenAcYnRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveCcfTelgLineOpenAcYnResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveCcfTelgLineOpenAcYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CcfTelgLineOpenAcYnSchResultVO", Namespace="", Order=0)]
        public object CcfTelgLineOpenAcYnSchResultVO;
        
        public retrieveCcfTelgLineOpenAcYnResponse() {
        }
    }

    /// <summary>
    /// retrieveStkRlCbondAfxrcSecnList의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveStkRlCbondAfxrcSecnListRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveStkRlCbondAfxrcSecnListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveStkRlCbondAfxrcSecnListRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveStkRlCbondAfxrcSecnListResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveStkRlCbondAfxrcSecnListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AfxrcSecnSchResultVO", Namespace="", Order=0)]
        public object AfxrcSecnSchResultVO;
        
        public retrieveStkRlCbondAfxrcSecnListResponse() {
        }
    }

    /// <summary>
    /// retrievePayinBankCustno의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrievePayinBankCustnoRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrievePayinBankCustnoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrievePayinBankCustnoRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrievePayinBankCustnoResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrievePayinBankCustnoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PayinBankCustnoSchResultVO", Namespace="", Order=0)]
        public object PayinBankCustnoSchResultVO;
        
        public retrievePayinBankCustnoResponse() {
        }
    }

    /// <summary>
    /// cancelBondSecnFix의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondSecnFixRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondSecnFixRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public cancelBondSecnFixRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="cancelBondSecnFixResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class cancelBondSecnFixResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public cancelBondSecnFixResponse() {
        }
    }

    /// <summary>
    /// retrieveBondRegiFeeCalc의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegiFeeCalcRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegiFeeCalcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveBondRegiFeeCalcRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveBondRegiFeeCalcResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveBondRegiFeeCalcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondRegiFeeAmtResultVO", Namespace="", Order=0)]
        public object BondRegiFeeAmtResultVO;
        
        public retrieveBondRegiFeeCalcResponse() {
        }
    }

    /// <summary>
    /// requestRegissuBondSecnInfoAlt의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="requestRegissuBondSecnInfoAltRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestRegissuBondSecnInfoAltRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public requestRegissuBondSecnInfoAltRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="requestRegissuBondSecnInfoAltResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestRegissuBondSecnInfoAltResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public requestRegissuBondSecnInfoAltResponse() {
        }
    }

    /// <summary>
    /// fixEdocReciBondSecnInfoModf의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="fixEdocReciBondSecnInfoModfRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class fixEdocReciBondSecnInfoModfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public fixEdocReciBondSecnInfoModfRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="fixEdocReciBondSecnInfoModfResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class fixEdocReciBondSecnInfoModfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BondSecnInfoModfFixProcResultVO", Namespace="", Order=0)]
        public object BondSecnInfoModfFixProcResultVO;
        
        public fixEdocReciBondSecnInfoModfResponse() {
        }
    }

    /// <summary>
    /// requestBondRegissu의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="requestBondRegissuRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestBondRegissuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public requestBondRegissuRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="requestBondRegissuResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestBondRegissuResponse {
        
        public requestBondRegissuResponse() {
        }
    }

    /// <summary>
    /// confirmBondPayinFinishPcerti의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="confirmBondPayinFinishPcertiRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class confirmBondPayinFinishPcertiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public confirmBondPayinFinishPcertiRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="confirmBondPayinFinishPcertiResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class confirmBondPayinFinishPcertiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public confirmBondPayinFinishPcertiResponse() {
        }
    }

    /// <summary>
    /// retrieveIdtrInputMandYn의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIdtrInputMandYnRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIdtrInputMandYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIdtrInputMandYnRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIdtrInputMandYnResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIdtrInputMandYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IdtrInputMandYnSchResultVO", Namespace="", Order=0)]
        public object IdtrInputMandYnSchResultVO;
        
        public retrieveIdtrInputMandYnResponse() {
        }
    }

    /// <summary>
    /// retrieveIdtrPossYn의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIdtrPossYnRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIdtrPossYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIdtrPossYnRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIdtrPossYnResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIdtrPossYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IdtrPossYnSchResultVO", Namespace="", Order=0)]
        public object IdtrPossYnSchResultVO;
        
        public retrieveIdtrPossYnResponse() {
        }
    }

    /// <summary>
    /// crowdFundRegDetailCheck의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="crowdFundRegDetailCheckRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class crowdFundRegDetailCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public crowdFundRegDetailCheckRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="crowdFundRegDetailCheckResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class crowdFundRegDetailCheckResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public crowdFundRegDetailCheckResponse() {
        }
    }

    /// <summary>
    /// askDepoPossSave의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askDepoPossSaveRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askDepoPossSaveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public askDepoPossSaveRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askDepoPossSaveResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askDepoPossSaveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public askDepoPossSaveResponse() {
        }
    }

    /// <summary>
    /// askRegiProcIssuReq의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askRegiProcIssuReqRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askRegiProcIssuReqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public askRegiProcIssuReqRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="askRegiProcIssuReqResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class askRegiProcIssuReqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EdocReciprocStatusAltResultVO", Namespace="", Order=0)]
        public object EdocReciprocStatusAltResultVO;
        
        public askRegiProcIssuReqResponse() {
        }
    }

    /// <summary>
    /// saveMemoContent의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="saveMemoContentRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class saveMemoContentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public saveMemoContentRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="saveMemoContentResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class saveMemoContentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="int", Namespace="", Order=0)]
        public object @int;
        
        public saveMemoContentResponse() {
        }
    }

    /// <summary>
    /// retrieveIsinUseYn의 요청 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIsinUseYnRequest", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIsinUseYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="dataAreaVO", Namespace="", Order=0)]
        public object dataAreaVO;
        
        public retrieveIsinUseYnRequest() {
        }
    }

    /// <summary>
    /// 공급자의 응답 메시지 래퍼입니다.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="retrieveIsinUseYnResponse", Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveIsinUseYnResponse {
        
        public retrieveIsinUseYnResponse() {
        }
    }
#endif
}
