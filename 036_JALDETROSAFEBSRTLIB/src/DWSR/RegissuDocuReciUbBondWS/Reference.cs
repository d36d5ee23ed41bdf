namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="inputBondRegissuDetailsReptg", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class inputBondRegissuDetailsReptgRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO;
        
        public inputBondRegissuDetailsReptgRequest() {
        }
        
        public inputBondRegissuDetailsReptgRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            this.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="confirmSecucoInAskInfo", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class confirmSecucoInAskInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("SecucoInAskDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO;
        
        public confirmSecucoInAskInfoRequest() {
        }
        
        public confirmSecucoInAskInfoRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO) {
            this.SecucoInAskDetailsVO = SecucoInAskDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="confirmSecucoInAskInfoResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class confirmSecucoInAskInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("SecucoInAskDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO;
        
        public confirmSecucoInAskInfoResponse() {
        }
        
        public confirmSecucoInAskInfoResponse(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO) {
            this.SecucoInAskDetailsVO = SecucoInAskDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveSecucoInvstrAcInfoCfmResult", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class retrieveSecucoInvstrAcInfoCfmResultRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO;
        
        public retrieveSecucoInvstrAcInfoCfmResultRequest() {
        }
        
        public retrieveSecucoInvstrAcInfoCfmResultRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO) {
            this.BondRegissuDetailsReptgSchCondiVO = BondRegissuDetailsReptgSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveSecucoInvstrAcInfoCfmResultResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class retrieveSecucoInvstrAcInfoCfmResultResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("SecucoInAskDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO;
        
        public retrieveSecucoInvstrAcInfoCfmResultResponse() {
        }
        
        public retrieveSecucoInvstrAcInfoCfmResultResponse(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO) {
            this.SecucoInAskDetailsVO = SecucoInAskDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveFbondBondSecnInfoResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class retrieveFbondBondSecnInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO;
        
        public retrieveFbondBondSecnInfoResponse() {
        }
        
        public retrieveFbondBondSecnInfoResponse(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            this.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveXpiredRateCalc", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class retrieveXpiredRateCalcRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO;
        
        public retrieveXpiredRateCalcRequest() {
        }
        
        public retrieveXpiredRateCalcRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO) {
            this.BondRegissuDetailsReptgVO = BondRegissuDetailsReptgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="askBondRegissuDetailsReptgModf", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class askBondRegissuDetailsReptgModfRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO;
        
        public askBondRegissuDetailsReptgModfRequest() {
        }
        
        public askBondRegissuDetailsReptgModfRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            this.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="askBondRegissuDetailsReptgAprv", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class askBondRegissuDetailsReptgAprvRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO;
        
        public askBondRegissuDetailsReptgAprvRequest() {
        }
        
        public askBondRegissuDetailsReptgAprvRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            this.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="askBondRegissuDetailsReptgAprvResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class askBondRegissuDetailsReptgAprvResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO BondAprvReqFinishProcResultVO;
        
        public askBondRegissuDetailsReptgAprvResponse() {
        }
        
        public askBondRegissuDetailsReptgAprvResponse(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO BondAprvReqFinishProcResultVO) {
            this.BondAprvReqFinishProcResultVO = BondAprvReqFinishProcResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="returnBondRegissuDetailsReptgAprv", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class returnBondRegissuDetailsReptgAprvRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO;
        
        public returnBondRegissuDetailsReptgAprvRequest() {
        }
        
        public returnBondRegissuDetailsReptgAprvRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            this.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteBondRegissuDetailsReptgDocu", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class deleteBondRegissuDetailsReptgDocuRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO;
        
        public deleteBondRegissuDetailsReptgDocuRequest() {
        }
        
        public deleteBondRegissuDetailsReptgDocuRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            this.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="fixBondRegissuDetailsReptgDocu", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class fixBondRegissuDetailsReptgDocuRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("BondRegiProcStatMngtSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO;
        
        public fixBondRegissuDetailsReptgDocuRequest() {
        }
        
        public fixBondRegissuDetailsReptgDocuRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            this.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="fixBondRegissuDetailsReptgDocuResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class fixBondRegissuDetailsReptgDocuResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public int @int;
        
        public fixBondRegissuDetailsReptgDocuResponse() {
        }
        
        public fixBondRegissuDetailsReptgDocuResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="cancelBondRegissuDetailsReptgDocuFix", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class cancelBondRegissuDetailsReptgDocuFixRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("BondRegiProcStatMngtSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO;
        
        public cancelBondRegissuDetailsReptgDocuFixRequest() {
        }
        
        public cancelBondRegissuDetailsReptgDocuFixRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO) {
            this.BondRegiProcStatMngtSchResultVO = BondRegiProcStatMngtSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="cancelBondRegissuDetailsReptgDocuFixResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class cancelBondRegissuDetailsReptgDocuFixResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public int @int;
        
        public cancelBondRegissuDetailsReptgDocuFixResponse() {
        }
        
        public cancelBondRegissuDetailsReptgDocuFixResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="cancelBondRegissuDetailsReptgAprvReq", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class cancelBondRegissuDetailsReptgAprvReqRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO;
        
        public cancelBondRegissuDetailsReptgAprvReqRequest() {
        }
        
        public cancelBondRegissuDetailsReptgAprvReqRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            this.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="cancelBondRegissuDetailsReptgAprvReqResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class cancelBondRegissuDetailsReptgAprvReqResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO EdocReciprocStatusAltResultVO;
        
        public cancelBondRegissuDetailsReptgAprvReqResponse() {
        }
        
        public cancelBondRegissuDetailsReptgAprvReqResponse(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO EdocReciprocStatusAltResultVO) {
            this.EdocReciprocStatusAltResultVO = EdocReciprocStatusAltResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="cancelBondRegissuDetailsReptgAprv", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    public partial class cancelBondRegissuDetailsReptgAprvRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO;
        
        public cancelBondRegissuDetailsReptgAprvRequest() {
        }
        
        public cancelBondRegissuDetailsReptgAprvRequest(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO) {
            this.EdocReciprocStatusAltCondiVO = EdocReciprocStatusAltCondiVO;
        }
    }
}
