namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="searchXrateInfoResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class searchXrateInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("XrateInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.XrateInfoVO[] XrateInfoVO;
        
        public searchXrateInfoResponse() {
        }
        
        public searchXrateInfoResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.XrateInfoVO[] XrateInfoVO) {
            this.XrateInfoVO = XrateInfoVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="searchSecnbyRepoRemq", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class searchSecnbyRepoRemqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoSecSecnSchCondiVO RepoSecSecnSchCondiVO;
        
        public searchSecnbyRepoRemqRequest() {
        }
        
        public searchSecnbyRepoRemqRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoSecSecnSchCondiVO RepoSecSecnSchCondiVO) {
            this.RepoSecSecnSchCondiVO = RepoSecSecnSchCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="searchSecnListByRepoRemq", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class searchSecnListByRepoRemqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RepoSecSecnSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoSecSecnSchCondiVO[] RepoSecSecnSchCondiVO;
        
        public searchSecnListByRepoRemqRequest() {
        }
        
        public searchSecnListByRepoRemqRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoSecSecnSchCondiVO[] RepoSecSecnSchCondiVO) {
            this.RepoSecSecnSchCondiVO = RepoSecSecnSchCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="searchSecnListByRepoRemqResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class searchSecnListByRepoRemqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RepoSecVerfResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoSecVerfResultVO[] RepoSecVerfResultVO;
        
        public searchSecnListByRepoRemqResponse() {
        }
        
        public searchSecnListByRepoRemqResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoSecVerfResultVO[] RepoSecVerfResultVO) {
            this.RepoSecVerfResultVO = RepoSecVerfResultVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="searchFundCdbyRepoTr", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class searchFundCdbyRepoTrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoFundCdSchCondiVO RepoFundCdSchCondiVO;
        
        public searchFundCdbyRepoTrRequest() {
        }
        
        public searchFundCdbyRepoTrRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoFundCdSchCondiVO RepoFundCdSchCondiVO) {
            this.RepoFundCdSchCondiVO = RepoFundCdSchCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="searchFundCdbyRepoTrResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class searchFundCdbyRepoTrResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RepoFundCdSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoFundCdSchResultVO[] RepoFundCdSchResultVO;
        
        public searchFundCdbyRepoTrResponse() {
        }
        
        public searchFundCdbyRepoTrResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoFundCdSchResultVO[] RepoFundCdSchResultVO) {
            this.RepoFundCdSchResultVO = RepoFundCdSchResultVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveTrDetailPrint", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveTrDetailPrintRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintSchCondiVO TrDetailPrintSchCondiVO;
        
        public retrieveTrDetailPrintRequest() {
        }
        
        public retrieveTrDetailPrintRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintSchCondiVO TrDetailPrintSchCondiVO) {
            this.TrDetailPrintSchCondiVO = TrDetailPrintSchCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveUniTrDetailPrintResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveUniTrDetailPrintResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.UniTrDetailPrintMainVO UniTrDetailPrintMainVO;
        
        public retrieveUniTrDetailPrintResponse() {
        }
        
        public retrieveUniTrDetailPrintResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.UniTrDetailPrintMainVO UniTrDetailPrintMainVO) {
            this.UniTrDetailPrintMainVO = UniTrDetailPrintMainVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveTrProcDetailsPrint", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveTrProcDetailsPrintRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintSchCondiVO TrProcDetailPrintVO;
        
        public retrieveTrProcDetailsPrintRequest() {
        }
        
        public retrieveTrProcDetailsPrintRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintSchCondiVO TrProcDetailPrintVO) {
            this.TrProcDetailPrintVO = TrProcDetailPrintVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveTrProcDetailsPrintResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveTrProcDetailsPrintResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrProcDetailPrintVO TrProcDetailPrintVO;
        
        public retrieveTrProcDetailsPrintResponse() {
        }
        
        public retrieveTrProcDetailsPrintResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrProcDetailPrintVO TrProcDetailPrintVO) {
            this.TrProcDetailPrintVO = TrProcDetailPrintVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveTrDetailPrintTarget", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveTrDetailPrintTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrDetailPrintTargetCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintTargetCondiVO[] TrDetailPrintTargetCondiVO;
        
        public retrieveTrDetailPrintTargetRequest() {
        }
        
        public retrieveTrDetailPrintTargetRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintTargetCondiVO[] TrDetailPrintTargetCondiVO) {
            this.TrDetailPrintTargetCondiVO = TrDetailPrintTargetCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveTrDetailPrintTargetResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveTrDetailPrintTargetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TrDetailPrintTargetResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintTargetResultVO[] TrDetailPrintTargetResultVO;
        
        public retrieveTrDetailPrintTargetResponse() {
        }
        
        public retrieveTrDetailPrintTargetResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.TrDetailPrintTargetResultVO[] TrDetailPrintTargetResultVO) {
            this.TrDetailPrintTargetResultVO = TrDetailPrintTargetResultVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRepoMarginSystemUseYn", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveRepoMarginSystemUseYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoPartrStatChkCondiVO RepoPartrStatChkCondiVO;
        
        public retrieveRepoMarginSystemUseYnRequest() {
        }
        
        public retrieveRepoMarginSystemUseYnRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoPartrStatChkCondiVO RepoPartrStatChkCondiVO) {
            this.RepoPartrStatChkCondiVO = RepoPartrStatChkCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveRepoMarginSystemUseYnResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveRepoMarginSystemUseYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoPartrStatChkDetailsVO RepoPartrStatChkDetailsVO;
        
        public retrieveRepoMarginSystemUseYnResponse() {
        }
        
        public retrieveRepoMarginSystemUseYnResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.RepoPartrStatChkDetailsVO RepoPartrStatChkDetailsVO) {
            this.RepoPartrStatChkDetailsVO = RepoPartrStatChkDetailsVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveBuyerMarginRate", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveBuyerMarginRateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.MarginSecCondiVO MarginSecCondiVO;
        
        public retrieveBuyerMarginRateRequest() {
        }
        
        public retrieveBuyerMarginRateRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.MarginSecCondiVO MarginSecCondiVO) {
            this.MarginSecCondiVO = MarginSecCondiVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveBuyerMarginRateResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveBuyerMarginRateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MarginSecObjVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.MarginSecObjVO[] MarginSecObjVO;
        
        public retrieveBuyerMarginRateResponse() {
        }
        
        public retrieveBuyerMarginRateResponse(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.MarginSecObjVO[] MarginSecObjVO) {
            this.MarginSecObjVO = MarginSecObjVO;
        }
    }
}
namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveBuyerInfo", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/")]
    public partial class retrieveBuyerInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.MarginSecCondiVO MarginSecCondiVO;
        
        public retrieveBuyerInfoRequest() {
        }
        
        public retrieveBuyerInfoRequest(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.MarginSecCondiVO MarginSecCondiVO) {
            this.MarginSecCondiVO = MarginSecCondiVO;
        }
    }
}
