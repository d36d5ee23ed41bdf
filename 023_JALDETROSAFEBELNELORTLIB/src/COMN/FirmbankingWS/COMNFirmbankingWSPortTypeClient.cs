#pragma warning disable 1591

namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNFirmbankingWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType>, JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType {
        
        public COMNFirmbankingWSPortTypeClient() {
        }
        
        public COMNFirmbankingWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNFirmbankingWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNFirmbankingWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNFirmbankingWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.saveReplCd(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdRequest request) {
            return base.Channel.saveReplCd(request);
        }

        public int saveReplCd(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.ReplCdEntityVO[] ReplCdEntityVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdRequest();
            inValue.ReplCdEntityVO = ReplCdEntityVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.saveReplCdResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).saveReplCd(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveChargDeptByBizType(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeRequest request) {
            return base.Channel.retrieveChargDeptByBizType(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.ChargDeptByBizTypeVO[] retrieveChargDeptByBizType(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChargDeptByBizTypeResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveChargDeptByBizType(inValue);
            return retVal.ChargDeptByBizTypeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveBizfnFncecoMoffiList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListRequest request) {
            return base.Channel.retrieveBizfnFncecoMoffiList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.FncecoMoffiInfoVO[] retrieveBizfnFncecoMoffiList(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveBizfnFncecoMoffiListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveBizfnFncecoMoffiList(inValue);
            return retVal.FncecoMoffiInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.telgtrnsTallavikTrDetailsSch(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchRequest request) {
            return base.Channel.telgtrnsTallavikTrDetailsSch(request);
        }

        public int telgtrnsTallavikTrDetailsSch(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TallavikTrDetailsTelgEtrnsRqCondiVO TallavikTrDetailsTelgEtrnsRqCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchRequest();
            inValue.TallavikTrDetailsTelgEtrnsRqCondiVO = TallavikTrDetailsTelgEtrnsRqCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTallavikTrDetailsSchResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).telgtrnsTallavikTrDetailsSch(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTallavikSetlRemList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListRequest request) {
            return base.Channel.retrieveTallavikSetlRemList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TallavikSetlRemSchResultVO[] retrieveTallavikSetlRemList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TallavikSetlRemSchCondiVO TallavikSetlRemSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListRequest();
            inValue.TallavikSetlRemSchCondiVO = TallavikSetlRemSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikSetlRemListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTallavikSetlRemList(inValue);
            return retVal.TallavikSetlRemSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTallavikRem(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemRequest request) {
            return base.Channel.retrieveTallavikRem(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.ManualTrmonyDatsVO[] retrieveTallavikRem(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TallavikRemSchCondiVO TallavikRemSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemRequest();
            inValue.TallavikRemSchCondiVO = TallavikRemSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikRemResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTallavikRem(inValue);
            return retVal.ManualTrmonyDatsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.requestTallavikExpryExtn(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnRequest request) {
            return base.Channel.requestTallavikExpryExtn(request);
        }

        public int requestTallavikExpryExtn(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TallavikExpryExtnVO TallavikExpryExtnVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnRequest();
            inValue.TallavikExpryExtnVO = TallavikExpryExtnVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTallavikExpryExtnResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).requestTallavikExpryExtn(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveChsetlCostInmRema(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaRequest request) {
            return base.Channel.retrieveChsetlCostInmRema(request);
        }

        public long retrieveChsetlCostInmRema(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveChsetlCostInmRemaResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveChsetlCostInmRema(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTallavikIoamtDetailsLastSndTtm(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmRequest request) {
            return base.Channel.retrieveTallavikIoamtDetailsLastSndTtm(request);
        }

        public string retrieveTallavikIoamtDetailsLastSndTtm(string telgOccrDt) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmRequest();
            inValue.telgOccrDt = telgOccrDt;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTallavikIoamtDetailsLastSndTtmResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTallavikIoamtDetailsLastSndTtm(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveCertiInfo(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoRequest request) {
            return base.Channel.retrieveCertiInfo(request);
        }

        public void retrieveCertiInfo(ref string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCertiInfoResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveCertiInfo(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveSaverName(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameRequest request) {
            return base.Channel.retrieveSaverName(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.SaverNameSchResultVO retrieveSaverName(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.SaverNameSchCondiVO SaverNameSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameRequest();
            inValue.SaverNameSchCondiVO = SaverNameSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveSaverNameResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveSaverName(inValue);
            return retVal.SaverNameSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveCurrentRemList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListRequest request) {
            return base.Channel.retrieveCurrentRemList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.CurrentRemSchResultVO[] retrieveCurrentRemList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.CurrentRemSchCondiVO CurrentRemSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListRequest();
            inValue.CurrentRemSchCondiVO = CurrentRemSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentRemListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveCurrentRemList(inValue);
            return retVal.CurrentRemSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveCurrentInmCfmList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListRequest request) {
            return base.Channel.retrieveCurrentInmCfmList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.CurrentSaveInmCfmSchResultVO retrieveCurrentInmCfmList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.CurrentSaveInmCfmSchCondiVO CurrentSaveInmCfmSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListRequest();
            inValue.CurrentSaveInmCfmSchCondiVO = CurrentSaveInmCfmSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveCurrentInmCfmListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveCurrentInmCfmList(inValue);
            return retVal.CurrentSaveInmCfmSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTelgHistList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListRequest request) {
            return base.Channel.retrieveTelgHistList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TelgHistSchResultVO[] retrieveTelgHistList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TelgHistSchCondiVO TelgHistSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListRequest();
            inValue.TelgHistSchCondiVO = TelgHistSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgHistListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTelgHistList(inValue);
            return retVal.TelgHistSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveFncecoMoffiList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListRequest request) {
            return base.Channel.retrieveFncecoMoffiList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.FncecoMoffiInfoVO[] retrieveFncecoMoffiList(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoMoffiListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveFncecoMoffiList(inValue);
            return retVal.FncecoMoffiInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.requestTrmonyStartExpry(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryRequest request) {
            return base.Channel.requestTrmonyStartExpry(request);
        }

        public int requestTrmonyStartExpry(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.DefaultVO DefaultVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryRequest();
            inValue.DefaultVO = DefaultVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.requestTrmonyStartExpryResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).requestTrmonyStartExpry(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveFncecoRepNoList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListRequest request) {
            return base.Channel.retrieveFncecoRepNoList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.FncecoRepNoSchResultVO[] retrieveFncecoRepNoList(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveFncecoRepNoListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveFncecoRepNoList(inValue);
            return retVal.FncecoRepNoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.procCurrentSaveInmCfm(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmRequest request) {
            return base.Channel.procCurrentSaveInmCfm(request);
        }

        public int procCurrentSaveInmCfm(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.CurrentSaveInmCfmProcVO[] CurrentSaveInmCfmProcVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmRequest();
            inValue.CurrentSaveInmCfmProcVO = CurrentSaveInmCfmProcVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.procCurrentSaveInmCfmResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).procCurrentSaveInmCfm(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTrInfoMisnoList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListRequest request) {
            return base.Channel.retrieveTrInfoMisnoList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TrInfoMisnoSchResultVO[] retrieveTrInfoMisnoList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TrInfoMisnoSchCondiVO TrInfoMisnoSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListRequest();
            inValue.TrInfoMisnoSchCondiVO = TrInfoMisnoSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrInfoMisnoListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTrInfoMisnoList(inValue);
            return retVal.TrInfoMisnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.telgtrnsTrDetailsMisno(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoRequest request) {
            return base.Channel.telgtrnsTrDetailsMisno(request);
        }

        public int telgtrnsTrDetailsMisno(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TrDetailsMisnoDemandVO[] TrDetailsMisnoDemandVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoRequest();
            inValue.TrDetailsMisnoDemandVO = TrDetailsMisnoDemandVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.telgtrnsTrDetailsMisnoResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).telgtrnsTrDetailsMisno(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveReplCdList(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListRequest request) {
            return base.Channel.retrieveReplCdList(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.ReplCdEntityVO[] retrieveReplCdList(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveReplCdListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveReplCdList(inValue);
            return retVal.ReplCdEntityVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTelgKind(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindRequest request) {
            return base.Channel.retrieveTelgKind(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TelgKindSchResultVO[] retrieveTelgKind(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.DefaultVO DefaultVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindRequest();
            inValue.DefaultVO = DefaultVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTelgKindResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTelgKind(inValue);
            return retVal.TelgKindSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsResponse JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType.retrieveTrmonyStartExpryDetails(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsRequest request) {
            return base.Channel.retrieveTrmonyStartExpryDetails(request);
        }

        public JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TrmonyStartExprySchResultVO[] retrieveTrmonyStartExpryDetails(JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.TrmonyStartExpryVO TrmonyStartExpryVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsRequest();
            inValue.TrmonyStartExpryVO = TrmonyStartExpryVO;
            JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.retrieveTrmonyStartExpryDetailsResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS.COMNFirmbankingWSPortType)(this)).retrieveTrmonyStartExpryDetails(inValue);
            return retVal.TrmonyStartExprySchResultVO;
        }
    }
}
