#pragma warning disable 1591

namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name="FLED.CdSrchWSPortType", Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", ConfigurationName="FLED.CdSrchWS.FLEDCdSrchWSPortType")]
    public interface FLEDCdSrchWSPortType
    {
        
        // CODEGEN: Generating message contract since the wrapper name (searchAcRequest) of message request does not match the default value (searchAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AcSrchResultVO")]
        searchAcResponse searchAc(searchAcRequest request);

        // CODEGEN: Generating message contract since the wrapper name (searchFundRequest) of message request does not match the default value (searchFund)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FundSrchResultVO")]
        searchFundResponse searchFund(searchFundRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFundRlAcRequest) of message request does not match the default value (searchFundRlAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AcSrchResultVO")]
        searchFundRlAcResponse searchFundRlAc(searchFundRlAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchRoleAcRequest) of message request does not match the default value (searchRoleAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="RoleAcSrchResultVO")]
        searchRoleAcResponse searchRoleAc(searchRoleAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchSecnSellcoRequest) of message request does not match the default value (searchSecnSellco)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="SecnSellcoSrchResultVO")]
        searchSecnSellcoResponse searchSecnSellco(searchSecnSellcoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchEtcSecnRequest) of message request does not match the default value (searchEtcSecn)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EtcSecnSrchResultVO")]
        searchEtcSecnResponse searchEtcSecn(searchEtcSecnRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchBankRequest) of message request does not match the default value (searchBank)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BankSrchResultVO")]
        searchBankResponse searchBank(searchBankRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchBankBroRequest) of message request does not match the default value (searchBankBro)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BankBroSrchResultVO")]
        searchBankBroResponse searchBankBro(searchBankBroRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchOtwatchAcRequest) of message request does not match the default value (searchOtwatchAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="OtwatchAcSrchResultVO")]
        searchOtwatchAcResponse searchOtwatchAc(searchOtwatchAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrxrptOrgAcRequest) of message request does not match the default value (searchFrxrptOrgAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FrxrptOrgAcSrchResultVO")]
        searchFrxrptOrgAcResponse searchFrxrptOrgAc(searchFrxrptOrgAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchIssucoRequest) of message request does not match the default value (searchIssuco)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="IssucoSrchResultVO")]
        searchIssucoResponse searchIssuco(searchIssucoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrxchWrtrptRequest) of message request does not match the default value (searchFrxchWrtrpt)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FrxchWrtrptSrchResultVO")]
        searchFrxchWrtrptResponse searchFrxchWrtrpt(searchFrxchWrtrptRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchBizdivBySecTpcdRequest) of message request does not match the default value (searchBizdivBySecTpcd)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BizdivBySecTpcdSrchResultVO")]
        searchBizdivBySecTpcdResponse searchBizdivBySecTpcd(searchBizdivBySecTpcdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFundConvObjSecnRequest) of message request does not match the default value (searchFundConvObjSecn)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FundConvObjSecnSrchResultVO")]
        searchFundConvObjSecnResponse searchFundConvObjSecn(searchFundConvObjSecnRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchMngcoByFundCustnoRequest) of message request does not match the default value (searchMngcoByFundCustno)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FundSrchResultVO")]
        searchMngcoByFundCustnoResponse searchMngcoByFundCustno(searchMngcoByFundCustnoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveFundCustnoByFundCdRequest) of message request does not match the default value (retrieveFundCustnoByFundCd)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FundSrchResultVO")]
        retrieveFundCustnoByFundCdResponse retrieveFundCustnoByFundCd(retrieveFundCustnoByFundCdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrsecAlertCdRequest) of message request does not match the default value (searchFrsecAlertCd)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FrsecAlertCdSchResultVO")]
        searchFrsecAlertCdResponse searchFrsecAlertCd(searchFrsecAlertCdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrsecMngcoAbcInfoRequest) of message request does not match the default value (searchFrsecMngcoAbcInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FrsecMngcoAbcInfoSchResultVO")]
        searchFrsecMngcoAbcInfoResponse searchFrsecMngcoAbcInfo(searchFrsecMngcoAbcInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrsecAlertAbcInfoRequest) of message request does not match the default value (searchFrsecAlertAbcInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="FrsecAlertAbcInfoSchResultVO")]
        searchFrsecAlertAbcInfoResponse searchFrsecAlertAbcInfo(searchFrsecAlertAbcInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFundBySecnListRequest) of message request does not match the default value (searchFundBySecnList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchFundBySecnListResponse searchFundBySecnList(searchFundBySecnListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchSecnDtailKacdBySecnListRequest) of message request does not match the default value (searchSecnDtailKacdBySecnList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchSecnDtailKacdBySecnListResponse searchSecnDtailKacdBySecnList(searchSecnDtailKacdBySecnListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchConvCbondSecnListRequest) of message request does not match the default value (searchConvCbondSecnList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchConvCbondSecnListResponse searchConvCbondSecnList(searchConvCbondSecnListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrsecCurCdListRequest) of message request does not match the default value (searchFrsecCurCdList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchFrsecCurCdListResponse searchFrsecCurCdList(searchFrsecCurCdListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrsecGoodsListRequest) of message request does not match the default value (searchFrsecGoodsList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchFrsecGoodsListResponse searchFrsecGoodsList(searchFrsecGoodsListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchAlertNationCdListRequest) of message request does not match the default value (searchAlertNationCdList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchAlertNationCdListResponse searchAlertNationCdList(searchAlertNationCdListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchIsoNationCdListRequest) of message request does not match the default value (searchIsoNationCdList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchIsoNationCdListResponse searchIsoNationCdList(searchIsoNationCdListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFrsecAlertSecTpcdListRequest) of message request does not match the default value (searchFrsecAlertSecTpcdList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchFrsecAlertSecTpcdListResponse searchFrsecAlertSecTpcdList(searchFrsecAlertSecTpcdListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchAlertSetlOrgCdListRequest) of message request does not match the default value (searchAlertSetlOrgCdList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchAlertSetlOrgCdListResponse searchAlertSetlOrgCdList(searchAlertSetlOrgCdListRequest request);

        
        // CODEGEN: Generating message contract since the wrapper name (searchAlertSetlOrgBicListRequest) of message request does not match the default value (searchAlertSetlOrgBicList)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CmmCdSrchResultVO")]
        searchAlertSetlOrgBicListResponse searchAlertSetlOrgBicList(searchAlertSetlOrgBicListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchEngNameInfoRequest) of message request does not match the default value (searchEngNameInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchEngNameInfoResponse searchEngNameInfo(searchEngNameInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchFeePaymInfoRequest) of message request does not match the default value (searchFeePaymInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchFeePaymInfoResponse searchFeePaymInfo(searchFeePaymInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchAcSortInfoRequest) of message request does not match the default value (searchAcSortInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchAcSortInfoResponse searchAcSortInfo(searchAcSortInfoRequest request);

        // CODEGEN: Generating message contract since the wrapper name (searchAcInfoRequest) of message request does not match the default value (searchAcInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AcInfoSrchResultVO")]
        searchAcInfoResponse searchAcInfo(searchAcInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchAcntbyVirtuAcInfoRequest) of message request does not match the default value (searchAcntbyVirtuAcInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        searchAcntbyVirtuAcInfoResponse searchAcntbyVirtuAcInfo(searchAcntbyVirtuAcInfoRequest request);

        // CODEGEN: Generating message contract since the wrapper name (searchFundSellcoRequest) of message request does not match the default value (searchFundSellco)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AcSrchResultVO")]
        searchFundSellcoResponse searchFundSellco(searchFundSellcoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchAssetMngtAcRequest) of message request does not match the default value (searchAssetMngtAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AssetMngtAcControlSrchResultVO")]
        searchAssetMngtAcResponse searchAssetMngtAc(searchAssetMngtAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchInvstadBizerAcRequest) of message request does not match the default value (searchInvstadBizerAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AcSrchResultVO")]
        searchInvstadBizerAcResponse searchInvstadBizerAc(searchInvstadBizerAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchInvstadBizerRoleAcRequest) of message request does not match the default value (searchInvstadBizerRoleAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="RoleAcSrchResultVO")]
        searchInvstadBizerRoleAcResponse searchInvstadBizerRoleAc(searchInvstadBizerRoleAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchCisecSecnRequest) of message request does not match the default value (searchCisecSecn)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="CisecSecnSrchResultVO")]
        searchCisecSecnResponse searchCisecSecn(searchCisecSecnRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchPefEmpRoleAcRequest) of message request does not match the default value (searchPefEmpRoleAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="RoleAcSrchResultVO")]
        searchPefEmpRoleAcResponse searchPefEmpRoleAc(searchPefEmpRoleAcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (searchPefRlAcRequest) of message request does not match the default value (searchPefRlAc)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="AcSrchResultVO")]
        searchPefRlAcResponse searchPefRlAc(searchPefRlAcRequest request);

        
        // CODEGEN: Generating message contract since the wrapper name (searchPefRlAcByAcSortTpcdRequest) of message request does not match the default value (searchPefRlAcByAcSortTpcd)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="RoleAcSrchResultVO")]
        searchPefRlAcByAcSortTpcdResponse searchPefRlAcByAcSortTpcd(searchPefRlAcByAcSortTpcdRequest request);
    }
}
#pragma warning restore 1591
