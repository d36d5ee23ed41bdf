namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpCfmDetailsList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpCfmDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailsListSchCondiVO RcvpCfmDetailsListSchCondiVO;
        
        public retrieveRcvpCfmDetailsListRequest() {
        }
        
        public retrieveRcvpCfmDetailsListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailsListSchCondiVO RcvpCfmDetailsListSchCondiVO) {
            this.RcvpCfmDetailsListSchCondiVO = RcvpCfmDetailsListSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpCfmDetailsListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpCfmDetailsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpCfmDetailsListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailsListSchResultVO[] RcvpCfmDetailsListSchResultVO;
        
        public retrieveRcvpCfmDetailsListResponse() {
        }
        
        public retrieveRcvpCfmDetailsListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailsListSchResultVO[] RcvpCfmDetailsListSchResultVO) {
            this.RcvpCfmDetailsListSchResultVO = RcvpCfmDetailsListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpCfmDetailList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpCfmDetailListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailListSchCondiVO RcvpCfmDetailListSchCondiVO;
        
        public retrieveRcvpCfmDetailListRequest() {
        }
        
        public retrieveRcvpCfmDetailListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailListSchCondiVO RcvpCfmDetailListSchCondiVO) {
            this.RcvpCfmDetailListSchCondiVO = RcvpCfmDetailListSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpCfmDetailListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpCfmDetailListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpCfmDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailListSchResultVO[] RcvpCfmDetailListSchResultVO;
        
        public retrieveRcvpCfmDetailListResponse() {
        }
        
        public retrieveRcvpCfmDetailListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailListSchResultVO[] RcvpCfmDetailListSchResultVO) {
            this.RcvpCfmDetailListSchResultVO = RcvpCfmDetailListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveRcvpCfmList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveRcvpCfmListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpCfmProcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmProcVO[] RcvpCfmProcVO;
        
        public saveRcvpCfmListRequest() {
        }
        
        public saveRcvpCfmListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmProcVO[] RcvpCfmProcVO) {
            this.RcvpCfmProcVO = RcvpCfmProcVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpayModfInputListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpayModfInputListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpayModfInputSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayModfInputSchResultVO[] RcvpayModfInputSchResultVO;
        
        public retrieveRcvpayModfInputListResponse() {
        }
        
        public retrieveRcvpayModfInputListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayModfInputSchResultVO[] RcvpayModfInputSchResultVO) {
            this.RcvpayModfInputSchResultVO = RcvpayModfInputSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateRcvpayReqInputResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateRcvpayReqInputResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;
        
        public updateRcvpayReqInputResponse() {
        }
        
        public updateRcvpayReqInputResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpayManualReqList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpayManualReqListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO;
        
        public retrieveRcvpayManualReqListRequest() {
        }
        
        public retrieveRcvpayManualReqListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO) {
            this.RcvpayReqInputSchCondiVO = RcvpayReqInputSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRcvpayManualReqListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveRcvpayManualReqListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpayReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO;
        
        public retrieveRcvpayManualReqListResponse() {
        }
        
        public retrieveRcvpayManualReqListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO) {
            this.RcvpayReqDetailsVO = RcvpayReqDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveRcvpayReqList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveRcvpayReqListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpayReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO;
        
        public saveRcvpayReqListRequest() {
        }
        
        public saveRcvpayReqListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO) {
            this.RcvpayReqDetailsVO = RcvpayReqDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveRcvpayReqListByExcel", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveRcvpayReqListByExcelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpayReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO;
        
        public saveRcvpayReqListByExcelRequest() {
        }
        
        public saveRcvpayReqListByExcelRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO) {
            this.RcvpayReqDetailsVO = RcvpayReqDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveRcvpayReqListByExcelResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveRcvpayReqListByExcelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;
        
        public saveRcvpayReqListByExcelResponse() {
        }
        
        public saveRcvpayReqListByExcelResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveTrmonyDatsDetailListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveTrmonyDatsDetailListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrmonyDatsDetailSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailSchResultVO[] TrmonyDatsDetailSchResultVO;
        
        public retrieveTrmonyDatsDetailListResponse() {
        }
        
        public retrieveTrmonyDatsDetailListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailSchResultVO[] TrmonyDatsDetailSchResultVO) {
            this.TrmonyDatsDetailSchResultVO = TrmonyDatsDetailSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteTrmonyDatsList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class deleteTrmonyDatsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public deleteTrmonyDatsListRequest() {
        }
        
        public deleteTrmonyDatsListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteTrmonyDatsListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class deleteTrmonyDatsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;
        
        public deleteTrmonyDatsListResponse() {
        }
        
        public deleteTrmonyDatsListResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateTrmonyDatsChargrCfmList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateTrmonyDatsChargrCfmListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public updateTrmonyDatsChargrCfmListRequest() {
        }
        
        public updateTrmonyDatsChargrCfmListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateTrmonyDatsChargrCfmListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateTrmonyDatsChargrCfmListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;
        
        public updateTrmonyDatsChargrCfmListResponse() {
        }
        
        public updateTrmonyDatsChargrCfmListResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateTrmonyDatsExtnRelease", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateTrmonyDatsExtnReleaseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public updateTrmonyDatsExtnReleaseRequest() {
        }
        
        public updateTrmonyDatsExtnReleaseRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateTrmonyDatsExtnReleaseResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateTrmonyDatsExtnReleaseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;
        
        public updateTrmonyDatsExtnReleaseResponse() {
        }
        
        public updateTrmonyDatsExtnReleaseResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateTrmonyDatsPayBank", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateTrmonyDatsPayBankRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public updateTrmonyDatsPayBankRequest() {
        }
        
        public updateTrmonyDatsPayBankRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateTrmonyDatsPayBankResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateTrmonyDatsPayBankResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;
        
        public updateTrmonyDatsPayBankResponse() {
        }
        
        public updateTrmonyDatsPayBankResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="savePayFinishList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class savePayFinishListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public savePayFinishListRequest() {
        }
        
        public savePayFinishListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO) {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
}
