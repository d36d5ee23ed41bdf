using System;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FLEDCdSrchWSPortTypeClient : System.ServiceModel.ClientBase<FLEDCdSrchWSPortType>, FLEDCdSrchWSPortType
    {

        public FLEDCdSrchWSPortTypeClient()
        {
        }

        public FLEDCdSrchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public FLEDCdSrchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public FLEDCdSrchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public FLEDCdSrchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcRequest request)
        {
            return base.Channel.searchAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] searchAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchCondiVO AcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcRequest();
            inValue.AcSrchCondiVO = AcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAc(inValue);
            return retVal.AcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFund(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRequest request)
        {
            return base.Channel.searchFund(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundSrchResultVO[] searchFund(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundSrchCondiVO FundSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRequest();
            inValue.FundSrchCondiVO = FundSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFund(inValue);
            return retVal.FundSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRlAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFundRlAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRlAcRequest request)
        {
            return base.Channel.searchFundRlAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] searchFundRlAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchCondiVO AcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRlAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRlAcRequest();
            inValue.AcSrchCondiVO = AcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundRlAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFundRlAc(inValue);
            return retVal.AcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchRoleAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchRoleAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchRoleAcRequest request)
        {
            return base.Channel.searchRoleAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] searchRoleAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchCondiVO RoleAcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchRoleAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchRoleAcRequest();
            inValue.RoleAcSrchCondiVO = RoleAcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchRoleAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchRoleAc(inValue);
            return retVal.RoleAcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnSellcoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchSecnSellco(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnSellcoRequest request)
        {
            return base.Channel.searchSecnSellco(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.SecnSellcoSrchResultVO[] searchSecnSellco(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.SecnSellcoSrchCondiVO SecnSellcoSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnSellcoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnSellcoRequest();
            inValue.SecnSellcoSrchCondiVO = SecnSellcoSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnSellcoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchSecnSellco(inValue);
            return retVal.SecnSellcoSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEtcSecnResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchEtcSecn(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEtcSecnRequest request)
        {
            return base.Channel.searchEtcSecn(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.EtcSecnSrchResultVO[] searchEtcSecn(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.EtcSecnSrchCondiVO EtcSecnSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEtcSecnRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEtcSecnRequest();
            inValue.EtcSecnSrchCondiVO = EtcSecnSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEtcSecnResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchEtcSecn(inValue);
            return retVal.EtcSecnSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchBank(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankRequest request)
        {
            return base.Channel.searchBank(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.BankSrchResultVO[] searchBank(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.BankSrchCondiVO BankSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankRequest();
            inValue.BankSrchCondiVO = BankSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchBank(inValue);
            return retVal.BankSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankBroResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchBankBro(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankBroRequest request)
        {
            return base.Channel.searchBankBro(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.BankBroSrchResultVO[] searchBankBro(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.BankBroSrchCondiVO BankBroSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankBroRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankBroRequest();
            inValue.BankBroSrchCondiVO = BankBroSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBankBroResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchBankBro(inValue);
            return retVal.BankBroSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchOtwatchAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchOtwatchAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchOtwatchAcRequest request)
        {
            return base.Channel.searchOtwatchAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.OtwatchAcSrchResultVO[] searchOtwatchAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.OtwatchAcSrchCondiVO OtwatchAcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchOtwatchAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchOtwatchAcRequest();
            inValue.OtwatchAcSrchCondiVO = OtwatchAcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchOtwatchAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchOtwatchAc(inValue);
            return retVal.OtwatchAcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxrptOrgAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrxrptOrgAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxrptOrgAcRequest request)
        {
            return base.Channel.searchFrxrptOrgAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrxrptOrgAcSrchResultVO[] searchFrxrptOrgAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrxrptOrgAcSrchCondiVO FrxrptOrgAcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxrptOrgAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxrptOrgAcRequest();
            inValue.FrxrptOrgAcSrchCondiVO = FrxrptOrgAcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxrptOrgAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrxrptOrgAc(inValue);
            return retVal.FrxrptOrgAcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIssucoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchIssuco(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIssucoRequest request)
        {
            return base.Channel.searchIssuco(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.IssucoSrchResultVO[] searchIssuco(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.IssucoSrchCondiVO IssucoSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIssucoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIssucoRequest();
            inValue.IssucoSrchCondiVO = IssucoSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIssucoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchIssuco(inValue);
            return retVal.IssucoSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxchWrtrptResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrxchWrtrpt(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxchWrtrptRequest request)
        {
            return base.Channel.searchFrxchWrtrpt(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrxchWrtrptSrchResultVO[] searchFrxchWrtrpt(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrxchWrtrptSrchCondiVO FrxchWrtrptSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxchWrtrptRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxchWrtrptRequest();
            inValue.FrxchWrtrptSrchCondiVO = FrxchWrtrptSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrxchWrtrptResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrxchWrtrpt(inValue);
            return retVal.FrxchWrtrptSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBizdivBySecTpcdResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchBizdivBySecTpcd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBizdivBySecTpcdRequest request)
        {
            return base.Channel.searchBizdivBySecTpcd(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.BizdivBySecTpcdSrchResultVO[] searchBizdivBySecTpcd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.BizdivBySecTpcdSrchCondiVO BizdivBySecTpcdSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBizdivBySecTpcdRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBizdivBySecTpcdRequest();
            inValue.BizdivBySecTpcdSrchCondiVO = BizdivBySecTpcdSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchBizdivBySecTpcdResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchBizdivBySecTpcd(inValue);
            return retVal.BizdivBySecTpcdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundConvObjSecnResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFundConvObjSecn(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundConvObjSecnRequest request)
        {
            return base.Channel.searchFundConvObjSecn(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundConvObjSecnSrchResultVO[] searchFundConvObjSecn(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundConvObjSecnSrchCondiVO FundConvObjSecnSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundConvObjSecnRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundConvObjSecnRequest();
            inValue.FundConvObjSecnSrchCondiVO = FundConvObjSecnSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundConvObjSecnResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFundConvObjSecn(inValue);
            return retVal.FundConvObjSecnSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchMngcoByFundCustnoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchMngcoByFundCustno(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchMngcoByFundCustnoRequest request)
        {
            return base.Channel.searchMngcoByFundCustno(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundSrchResultVO searchMngcoByFundCustno(long @long)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchMngcoByFundCustnoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchMngcoByFundCustnoRequest();
            inValue.@long = @long;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchMngcoByFundCustnoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchMngcoByFundCustno(inValue);
            return retVal.FundSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.retrieveFundCustnoByFundCdResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.retrieveFundCustnoByFundCd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.retrieveFundCustnoByFundCdRequest request)
        {
            return base.Channel.retrieveFundCustnoByFundCd(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundSrchResultVO retrieveFundCustnoByFundCd(string String)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.retrieveFundCustnoByFundCdRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.retrieveFundCustnoByFundCdRequest();
            inValue.String = String;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.retrieveFundCustnoByFundCdResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).retrieveFundCustnoByFundCd(inValue);
            return retVal.FundSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertCdResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrsecAlertCd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertCdRequest request)
        {
            return base.Channel.searchFrsecAlertCd(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrsecAlertCdSchResultVO[] searchFrsecAlertCd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrsecAlertCdSchCondiVO FrsecAlertCdSchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertCdRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertCdRequest();
            inValue.FrsecAlertCdSchCondiVO = FrsecAlertCdSchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertCdResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrsecAlertCd(inValue);
            return retVal.FrsecAlertCdSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecMngcoAbcInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrsecMngcoAbcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecMngcoAbcInfoRequest request)
        {
            return base.Channel.searchFrsecMngcoAbcInfo(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrsecMngcoAbcInfoSchResultVO searchFrsecMngcoAbcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrsecMngcoAbcInfoSchCondiVO FrsecMngcoAbcInfoSchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecMngcoAbcInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecMngcoAbcInfoRequest();
            inValue.FrsecMngcoAbcInfoSchCondiVO = FrsecMngcoAbcInfoSchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecMngcoAbcInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrsecMngcoAbcInfo(inValue);
            return retVal.FrsecMngcoAbcInfoSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertAbcInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrsecAlertAbcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertAbcInfoRequest request)
        {
            return base.Channel.searchFrsecAlertAbcInfo(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrsecAlertAbcInfoSchResultVO searchFrsecAlertAbcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FrsecAlertAbcInfoSchCondiVO FrsecAlertAbcInfoSchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertAbcInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertAbcInfoRequest();
            inValue.FrsecAlertAbcInfoSchCondiVO = FrsecAlertAbcInfoSchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertAbcInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrsecAlertAbcInfo(inValue);
            return retVal.FrsecAlertAbcInfoSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundBySecnListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFundBySecnList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundBySecnListRequest request)
        {
            return base.Channel.searchFundBySecnList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundbySecnListInfoVO[] searchFundBySecnList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundbySecnListInfoVO FundbySecnListInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundBySecnListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundBySecnListRequest();
            inValue.FundbySecnListInfoVO = FundbySecnListInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundBySecnListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFundBySecnList(inValue);
            return retVal.FundbySecnListInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnDtailKacdBySecnListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchSecnDtailKacdBySecnList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnDtailKacdBySecnListRequest request)
        {
            return base.Channel.searchSecnDtailKacdBySecnList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.SecnDtailKacdBySecnListInfoVO[] searchSecnDtailKacdBySecnList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.SecnDtailKacdBySecnListInfoVO SecnDtailKacdBySecnListInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnDtailKacdBySecnListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnDtailKacdBySecnListRequest();
            inValue.SecnDtailKacdBySecnListInfoVO = SecnDtailKacdBySecnListInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchSecnDtailKacdBySecnListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchSecnDtailKacdBySecnList(inValue);
            return retVal.SecnDtailKacdBySecnListInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchConvCbondSecnListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchConvCbondSecnList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchConvCbondSecnListRequest request)
        {
            return base.Channel.searchConvCbondSecnList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.SecnDtailKacdBySecnListInfoVO[] searchConvCbondSecnList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.SecnDtailKacdBySecnListInfoVO SecnDtailKacdBySecnListInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchConvCbondSecnListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchConvCbondSecnListRequest();
            inValue.SecnDtailKacdBySecnListInfoVO = SecnDtailKacdBySecnListInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchConvCbondSecnListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchConvCbondSecnList(inValue);
            return retVal.SecnDtailKacdBySecnListInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecCurCdListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrsecCurCdList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecCurCdListRequest request)
        {
            return base.Channel.searchFrsecCurCdList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchFrsecCurCdList()
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecCurCdListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecCurCdListRequest();
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecCurCdListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrsecCurCdList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecGoodsListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrsecGoodsList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecGoodsListRequest request)
        {
            return base.Channel.searchFrsecGoodsList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchFrsecGoodsList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchCondiVO CmmCdSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecGoodsListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecGoodsListRequest();
            inValue.CmmCdSrchCondiVO = CmmCdSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecGoodsListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrsecGoodsList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertNationCdListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAlertNationCdList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertNationCdListRequest request)
        {
            return base.Channel.searchAlertNationCdList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchAlertNationCdList()
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertNationCdListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertNationCdListRequest();
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertNationCdListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAlertNationCdList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIsoNationCdListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchIsoNationCdList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIsoNationCdListRequest request)
        {
            return base.Channel.searchIsoNationCdList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchIsoNationCdList()
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIsoNationCdListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIsoNationCdListRequest();
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchIsoNationCdListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchIsoNationCdList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertSecTpcdListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFrsecAlertSecTpcdList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertSecTpcdListRequest request)
        {
            return base.Channel.searchFrsecAlertSecTpcdList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchFrsecAlertSecTpcdList()
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertSecTpcdListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertSecTpcdListRequest();
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFrsecAlertSecTpcdListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFrsecAlertSecTpcdList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgCdListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAlertSetlOrgCdList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgCdListRequest request)
        {
            return base.Channel.searchAlertSetlOrgCdList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchAlertSetlOrgCdList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchCondiVO CmmCdSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgCdListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgCdListRequest();
            inValue.CmmCdSrchCondiVO = CmmCdSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgCdListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAlertSetlOrgCdList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgBicListResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAlertSetlOrgBicList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgBicListRequest request)
        {
            return base.Channel.searchAlertSetlOrgBicList(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchResultVO[] searchAlertSetlOrgBicList(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CmmCdSrchCondiVO CmmCdSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgBicListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgBicListRequest();
            inValue.CmmCdSrchCondiVO = CmmCdSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAlertSetlOrgBicListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAlertSetlOrgBicList(inValue);
            return retVal.CmmCdSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEngNameInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchEngNameInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEngNameInfoRequest request)
        {
            return base.Channel.searchEngNameInfo(request);
        }

        public void searchEngNameInfo(ref JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.EngNameInfoVO EngNameInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEngNameInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEngNameInfoRequest();
            inValue.EngNameInfoVO = EngNameInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchEngNameInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchEngNameInfo(inValue);
            EngNameInfoVO = retVal.EngNameInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFeePaymInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFeePaymInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFeePaymInfoRequest request)
        {
            return base.Channel.searchFeePaymInfo(request);
        }

        public void searchFeePaymInfo(ref JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FeePaymInfoVO FeePaymInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFeePaymInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFeePaymInfoRequest();
            inValue.FeePaymInfoVO = FeePaymInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFeePaymInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFeePaymInfo(inValue);
            FeePaymInfoVO = retVal.FeePaymInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcSortInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAcSortInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcSortInfoRequest request)
        {
            return base.Channel.searchAcSortInfo(request);
        }

        public void searchAcSortInfo(ref JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSortInfoVO AcSortInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcSortInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcSortInfoRequest();
            inValue.AcSortInfoVO = AcSortInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcSortInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAcSortInfo(inValue);
            AcSortInfoVO = retVal.AcSortInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcInfoRequest request)
        {
            return base.Channel.searchAcInfo(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcInfoSrchResultVO searchAcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcInfoSrchCondiVO AcInfoSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcInfoRequest();
            inValue.AcInfoSrchCondiVO = AcInfoSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAcInfo(inValue);
            return retVal.AcInfoSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcntbyVirtuAcInfoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAcntbyVirtuAcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcntbyVirtuAcInfoRequest request)
        {
            return base.Channel.searchAcntbyVirtuAcInfo(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.VirtuAcNoInfoVO[] searchAcntbyVirtuAcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.VirtuAcNoInfoVO VirtuAcNoInfoVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcntbyVirtuAcInfoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcntbyVirtuAcInfoRequest();
            inValue.VirtuAcNoInfoVO = VirtuAcNoInfoVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAcntbyVirtuAcInfoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAcntbyVirtuAcInfo(inValue);
            return retVal.VirtuAcNoInfoVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundSellcoResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchFundSellco(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundSellcoRequest request)
        {
            return base.Channel.searchFundSellco(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] searchFundSellco(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FundSellcoSrchCondiVO FundSellcoSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundSellcoRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundSellcoRequest();
            inValue.FundSellcoSrchCondiVO = FundSellcoSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchFundSellcoResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchFundSellco(inValue);
            return retVal.AcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAssetMngtAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchAssetMngtAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAssetMngtAcRequest request)
        {
            return base.Channel.searchAssetMngtAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AssetMngtAcControlSrchResultVO[] searchAssetMngtAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AssetMngtAcControlSrchCondiVO AssetMngtAcControlSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAssetMngtAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAssetMngtAcRequest();
            inValue.AssetMngtAcControlSrchCondiVO = AssetMngtAcControlSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchAssetMngtAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchAssetMngtAc(inValue);
            return retVal.AssetMngtAcControlSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchInvstadBizerAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerAcRequest request)
        {
            return base.Channel.searchInvstadBizerAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] searchInvstadBizerAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchCondiVO AcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerAcRequest();
            inValue.AcSrchCondiVO = AcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchInvstadBizerAc(inValue);
            return retVal.AcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerRoleAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchInvstadBizerRoleAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerRoleAcRequest request)
        {
            return base.Channel.searchInvstadBizerRoleAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] searchInvstadBizerRoleAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchCondiVO RoleAcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerRoleAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerRoleAcRequest();
            inValue.RoleAcSrchCondiVO = RoleAcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchInvstadBizerRoleAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchInvstadBizerRoleAc(inValue);
            return retVal.RoleAcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchCisecSecnResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchCisecSecn(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchCisecSecnRequest request)
        {
            return base.Channel.searchCisecSecn(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CisecSecnSrchResultVO[] searchCisecSecn(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.CisecSecnSrchCondiVO CisecSecnSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchCisecSecnRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchCisecSecnRequest();
            inValue.CisecSecnSrchCondiVO = CisecSecnSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchCisecSecnResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchCisecSecn(inValue);
            return retVal.CisecSecnSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefEmpRoleAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchPefEmpRoleAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefEmpRoleAcRequest request)
        {
            return base.Channel.searchPefEmpRoleAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] searchPefEmpRoleAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchCondiVO RoleAcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefEmpRoleAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefEmpRoleAcRequest();
            inValue.RoleAcSrchCondiVO = RoleAcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefEmpRoleAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchPefEmpRoleAc(inValue);
            return retVal.RoleAcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchPefRlAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcRequest request)
        {
            return base.Channel.searchPefRlAc(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] searchPefRlAc(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchCondiVO AcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcRequest();
            inValue.AcSrchCondiVO = AcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchPefRlAc(inValue);
            return retVal.AcSrchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcByAcSortTpcdResponse JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType.searchPefRlAcByAcSortTpcd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcByAcSortTpcdRequest request)
        {
            return base.Channel.searchPefRlAcByAcSortTpcd(request);
        }

        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] searchPefRlAcByAcSortTpcd(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchCondiVO RoleAcSrchCondiVO)
        {
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcByAcSortTpcdRequest inValue = new JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcByAcSortTpcdRequest();
            inValue.RoleAcSrchCondiVO = RoleAcSrchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.searchPefRlAcByAcSortTpcdResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortType)(this)).searchPefRlAcByAcSortTpcd(inValue);
            return retVal.RoleAcSrchResultVO;
        }
    }
}
