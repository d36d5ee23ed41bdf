namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="selectAllOtcdclNoResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class selectAllOtcdclNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("OtcdclNoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclNoVO[] OtcdclNoVO;
        
        public selectAllOtcdclNoResponse() {
        }
        
        public selectAllOtcdclNoResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclNoVO[] OtcdclNoVO) {
            this.OtcdclNoVO = OtcdclNoVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrinerAc", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrinerAcRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.FrinerAcVo FrinerAcVo;
        
        public retrieveFrinerAcRequest() {
        }
        
        public retrieveFrinerAcRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.FrinerAcVo FrinerAcVo) {
            this.FrinerAcVo = FrinerAcVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrinerAcResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrinerAcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("PostagtAcVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.FrinerAcVo[] PostagtAcVo;
        
        public retrieveFrinerAcResponse() {
        }
        
        public retrieveFrinerAcResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.FrinerAcVo[] PostagtAcVo) {
            this.PostagtAcVo = PostagtAcVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="secnRemqResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class secnRemqResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DepoRemqVO DepoRemqVO;
        
        public secnRemqResponse() {
        }
        
        public secnRemqResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DepoRemqVO DepoRemqVO) {
            this.DepoRemqVO = DepoRemqVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ppldgRemq", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class ppldgRemqRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgrChkVO PpldgrChkVO;
        
        public ppldgRemqRequest() {
        }
        
        public ppldgRemqRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgrChkVO PpldgrChkVO) {
            this.PpldgrChkVO = PpldgrChkVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ppldgRemqResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class ppldgRemqResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DepoRemqVO DepoRemqVO;
        
        public ppldgRemqResponse() {
        }
        
        public ppldgRemqResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DepoRemqVO DepoRemqVO) {
            this.DepoRemqVO = DepoRemqVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ppldgSecn", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class ppldgSecnRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo IsinSecnNmVo;
        
        public ppldgSecnRequest() {
        }
        
        public ppldgSecnRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo IsinSecnNmVo) {
            this.IsinSecnNmVo = IsinSecnNmVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ppldgSecnResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class ppldgSecnResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IsinSecnNmVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo[] IsinSecnNmVo;
        
        public ppldgSecnResponse() {
        }
        
        public ppldgSecnResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo[] IsinSecnNmVo) {
            this.IsinSecnNmVo = IsinSecnNmVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIsin", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIsinRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo IsinSecnNmVo;
        
        public retrieveIsinRequest() {
        }
        
        public retrieveIsinRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo IsinSecnNmVo) {
            this.IsinSecnNmVo = IsinSecnNmVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIsinResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIsinResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IsinSecnNmVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo[] IsinSecnNmVo;
        
        public retrieveIsinResponse() {
        }
        
        public retrieveIsinResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo[] IsinSecnNmVo) {
            this.IsinSecnNmVo = IsinSecnNmVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePpldgOtcdclNo", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrievePpldgOtcdclNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgOtcdclNoVo PpldgOtcdclNoVo;
        
        public retrievePpldgOtcdclNoRequest() {
        }
        
        public retrievePpldgOtcdclNoRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgOtcdclNoVo PpldgOtcdclNoVo) {
            this.PpldgOtcdclNoVo = PpldgOtcdclNoVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePpldgOtcdclNoResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrievePpldgOtcdclNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("PpldgOtcdclNoVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgOtcdclNoVo[] PpldgOtcdclNoVo;
        
        public retrievePpldgOtcdclNoResponse() {
        }
        
        public retrievePpldgOtcdclNoResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgOtcdclNoVo[] PpldgOtcdclNoVo) {
            this.PpldgOtcdclNoVo = PpldgOtcdclNoVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCompETFInfoListResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCompETFInfoListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CompETFInfoListResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.CompETFInfoListResultVO[] CompETFInfoListResultVO;
        
        public retrieveCompETFInfoListResponse() {
        }
        
        public retrieveCompETFInfoListResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.CompETFInfoListResultVO[] CompETFInfoListResultVO) {
            this.CompETFInfoListResultVO = CompETFInfoListResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeriSecInfoList", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeriSecInfoListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DeriSecInfoListSchCondiVO DeriSecInfoListSchCondiVO;
        
        public retrieveDeriSecInfoListRequest() {
        }
        
        public retrieveDeriSecInfoListRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DeriSecInfoListSchCondiVO DeriSecInfoListSchCondiVO) {
            this.DeriSecInfoListSchCondiVO = DeriSecInfoListSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeriSecInfoListResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeriSecInfoListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("DeriSecInfoListResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DeriSecInfoListResultVO[] DeriSecInfoListResultVO;
        
        public retrieveDeriSecInfoListResponse() {
        }
        
        public retrieveDeriSecInfoListResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.DeriSecInfoListResultVO[] DeriSecInfoListResultVO) {
            this.DeriSecInfoListResultVO = DeriSecInfoListResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOtcdclSchList", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveOtcdclSchListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclSchCondiVO OtcdclSrchCondiVO;
        
        public retrieveOtcdclSchListRequest() {
        }
        
        public retrieveOtcdclSchListRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclSchCondiVO OtcdclSrchCondiVO) {
            this.OtcdclSrchCondiVO = OtcdclSrchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOtcdclSchListResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveOtcdclSchListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("OtcdclSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclSchResultVO[] OtcdclSchResultVO;
        
        public retrieveOtcdclSchListResponse() {
        }
        
        public retrieveOtcdclSchListResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclSchResultVO[] OtcdclSchResultVO) {
            this.OtcdclSchResultVO = OtcdclSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecColatAskListFileUpload", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSecColatAskListFileUploadRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("OtcdclMngtAskColatFileUploadVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclMngtAskColatFileUploadVO[] OtcdclMngtAskColatFileUploadVO;
        
        public retrieveSecColatAskListFileUploadRequest() {
        }
        
        public retrieveSecColatAskListFileUploadRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclMngtAskColatFileUploadVO[] OtcdclMngtAskColatFileUploadVO) {
            this.OtcdclMngtAskColatFileUploadVO = OtcdclMngtAskColatFileUploadVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecColatAskListFileUploadResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSecColatAskListFileUploadResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("OtcdclMngtAskColatFileUploadVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclMngtAskColatFileUploadVO[] OtcdclMngtAskColatFileUploadVO;
        
        public retrieveSecColatAskListFileUploadResponse() {
        }
        
        public retrieveSecColatAskListFileUploadResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.OtcdclMngtAskColatFileUploadVO[] OtcdclMngtAskColatFileUploadVO) {
            this.OtcdclMngtAskColatFileUploadVO = OtcdclMngtAskColatFileUploadVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMarginEtcAbcInfoSch", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMarginEtcAbcInfoSchRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.MarginEtcAbcInfoCondiVO MarginEtcAbcInfoCondiVO;
        
        public retrieveMarginEtcAbcInfoSchRequest() {
        }
        
        public retrieveMarginEtcAbcInfoSchRequest(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.MarginEtcAbcInfoCondiVO MarginEtcAbcInfoCondiVO) {
            this.MarginEtcAbcInfoCondiVO = MarginEtcAbcInfoCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMarginEtcAbcInfoSchResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMarginEtcAbcInfoSchResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.MarginEtcAbcInfoResultVO PostagtAcVo;
        
        public retrieveMarginEtcAbcInfoSchResponse() {
        }
        
        public retrieveMarginEtcAbcInfoSchResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.MarginEtcAbcInfoResultVO PostagtAcVo) {
            this.PostagtAcVo = PostagtAcVo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMarginPpldgOtcdclNoResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMarginPpldgOtcdclNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("PpldgOtcdclNoVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgOtcdclNoVo[] PpldgOtcdclNoVo;
        
        public retrieveMarginPpldgOtcdclNoResponse() {
        }
        
        public retrieveMarginPpldgOtcdclNoResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.PpldgOtcdclNoVo[] PpldgOtcdclNoVo) {
            this.PpldgOtcdclNoVo = PpldgOtcdclNoVo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMarginPpldgIsinResponse", WrapperNamespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMarginPpldgIsinResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IsinSecnNmVo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.otcc.bcs.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo[] IsinSecnNmVo;
        
        public retrieveMarginPpldgIsinResponse() {
        }
        
        public retrieveMarginPpldgIsinResponse(JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS.IsinSecnNmVo[] IsinSecnNmVo) {
            this.IsinSecnNmVo = IsinSecnNmVo;
        }
    }
}
