using ERICIssuAltAskCmmProcWS = JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS;
namespace JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ERICIssuAltAskCmmProcWSPortTypeClient : System.ServiceModel.ClientBase<ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType>, ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType {
        
        public ERICIssuAltAskCmmProcWSPortTypeClient() {
        }

        public ERICIssuAltAskCmmProcWSPortTypeClient(string endpointConfigurationName) : 
        base(endpointConfigurationName) {
        }
        
        public ERICIssuAltAskCmmProcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERICIssuAltAskCmmProcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERICIssuAltAskCmmProcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrievePayinBankCustnoResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrievePayinBankCustno(ERICIssuAltAskCmmProcWS.retrievePayinBankCustnoRequest request) {
            return base.Channel.retrievePayinBankCustno(request);
        }
        
        public ERICIssuAltAskCmmProcWS.PayinBankCustnoSchResultVO retrievePayinBankCustno(ERICIssuAltAskCmmProcWS.PayinBankCustnoSchCondiVO PayinBankCustnoSchCondiVO) {
            ERICIssuAltAskCmmProcWS.retrievePayinBankCustnoRequest inValue = new ERICIssuAltAskCmmProcWS.retrievePayinBankCustnoRequest();
            inValue.PayinBankCustnoSchCondiVO = PayinBankCustnoSchCondiVO;
            ERICIssuAltAskCmmProcWS.retrievePayinBankCustnoResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrievePayinBankCustno(inValue);
            return retVal.PayinBankCustnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrieveJudgResultNotcObjerInfo(ERICIssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoRequest request) {
            return base.Channel.retrieveJudgResultNotcObjerInfo(request);
        }
        
        public ERICIssuAltAskCmmProcWS.JudgResultNotcInfoVO retrieveJudgResultNotcObjerInfo(ERICIssuAltAskCmmProcWS.JudgResultNotcObjerCondiVO JudgResultNotcObjerCondiVO) {
            ERICIssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoRequest inValue = new ERICIssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoRequest();
            inValue.JudgResultNotcObjerCondiVO = JudgResultNotcObjerCondiVO;
            ERICIssuAltAskCmmProcWS.retrieveJudgResultNotcObjerInfoResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrieveJudgResultNotcObjerInfo(inValue);
            return retVal.JudgResultNotcInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrieveIssuRegiNewnIssuObjSecn(ERICIssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnRequest request) {
            return base.Channel.retrieveIssuRegiNewnIssuObjSecn(request);
        }
        
        public ERICIssuAltAskCmmProcWS.BondNewnIssuObjSecnResultVO[] retrieveIssuRegiNewnIssuObjSecn(ERICIssuAltAskCmmProcWS.BondNewnIssuObjSecnSchVO BondNewnIssuObjSecnSchVO) {
            ERICIssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnRequest inValue = new ERICIssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnRequest();
            inValue.BondNewnIssuObjSecnSchVO = BondNewnIssuObjSecnSchVO;
            ERICIssuAltAskCmmProcWS.retrieveIssuRegiNewnIssuObjSecnResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrieveIssuRegiNewnIssuObjSecn(inValue);
            return retVal.BondNewnIssuObjSecnResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.createIssuRegiAttcfileResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.createIssuRegiAttcfile(ERICIssuAltAskCmmProcWS.createIssuRegiAttcfileRequest request) {
            return base.Channel.createIssuRegiAttcfile(request);
        }
        
        public ERICIssuAltAskCmmProcWS.DefaultVO createIssuRegiAttcfile(ERICIssuAltAskCmmProcWS.IssuRegiAttcfileListVO[] IssuRegiAttcfileListVO) {
            ERICIssuAltAskCmmProcWS.createIssuRegiAttcfileRequest inValue = new ERICIssuAltAskCmmProcWS.createIssuRegiAttcfileRequest();
            inValue.IssuRegiAttcfileListVO = IssuRegiAttcfileListVO;
            ERICIssuAltAskCmmProcWS.createIssuRegiAttcfileResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).createIssuRegiAttcfile(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrieveSecnbyPqAskInfo(ERICIssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoRequest request) {
            return base.Channel.retrieveSecnbyPqAskInfo(request);
        }
        
        public ERICIssuAltAskCmmProcWS.SecnbyPqAskInfoSchResultVO retrieveSecnbyPqAskInfo(ERICIssuAltAskCmmProcWS.SecnbyPqAskInfoSchCondiVO SecnbyPqAskInfoSchCondiVO) {
            ERICIssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoRequest inValue = new ERICIssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoRequest();
            inValue.SecnbyPqAskInfoSchCondiVO = SecnbyPqAskInfoSchCondiVO;
            ERICIssuAltAskCmmProcWS.retrieveSecnbyPqAskInfoResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrieveSecnbyPqAskInfo(inValue);
            return retVal.SecnbyPqAskInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrievePqAskInfoResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrievePqAskInfo(ERICIssuAltAskCmmProcWS.retrievePqAskInfoRequest request) {
            return base.Channel.retrievePqAskInfo(request);
        }
        
        public ERICIssuAltAskCmmProcWS.PqAskDetailsVO retrievePqAskInfo(ERICIssuAltAskCmmProcWS.PqAbcInfoSchCondiVO PqAbcInfoSchCondiVO) {
            ERICIssuAltAskCmmProcWS.retrievePqAskInfoRequest inValue = new ERICIssuAltAskCmmProcWS.retrievePqAskInfoRequest();
            inValue.PqAbcInfoSchCondiVO = PqAbcInfoSchCondiVO;
            ERICIssuAltAskCmmProcWS.retrievePqAskInfoResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrievePqAskInfo(inValue);
            return retVal.PqAskDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrieveIssuRegiAttcfileResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrieveIssuRegiAttcfile(ERICIssuAltAskCmmProcWS.retrieveIssuRegiAttcfileRequest request) {
            return base.Channel.retrieveIssuRegiAttcfile(request);
        }
        
        public void retrieveIssuRegiAttcfile(ref ERICIssuAltAskCmmProcWS.IssuRegiAttcfileListVO IssuRegiAttcfileListVO) {
            ERICIssuAltAskCmmProcWS.retrieveIssuRegiAttcfileRequest inValue = new ERICIssuAltAskCmmProcWS.retrieveIssuRegiAttcfileRequest();
            inValue.IssuRegiAttcfileListVO = IssuRegiAttcfileListVO;
            ERICIssuAltAskCmmProcWS.retrieveIssuRegiAttcfileResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrieveIssuRegiAttcfile(inValue);
            IssuRegiAttcfileListVO = retVal.IssuRegiAttcfileListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICIssuAltAskCmmProcWS.retrievePayinCfmAltYnResponse ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType.retrievePayinCfmAltYn(ERICIssuAltAskCmmProcWS.retrievePayinCfmAltYnRequest request) {
            return base.Channel.retrievePayinCfmAltYn(request);
        }
        
        public ERICIssuAltAskCmmProcWS.PayinCfmAltVO retrievePayinCfmAltYn(ERICIssuAltAskCmmProcWS.PayinCfmAltSchCondiVO PayinCfmAltSchCondiVO) {
            ERICIssuAltAskCmmProcWS.retrievePayinCfmAltYnRequest inValue = new ERICIssuAltAskCmmProcWS.retrievePayinCfmAltYnRequest();
            inValue.PayinCfmAltSchCondiVO = PayinCfmAltSchCondiVO;
            ERICIssuAltAskCmmProcWS.retrievePayinCfmAltYnResponse retVal = ((ERICIssuAltAskCmmProcWS.ERICIssuAltAskCmmProcWSPortType)(this)).retrievePayinCfmAltYn(inValue);
            return retVal.PayinCfmAltVO;
        }
    }
}
