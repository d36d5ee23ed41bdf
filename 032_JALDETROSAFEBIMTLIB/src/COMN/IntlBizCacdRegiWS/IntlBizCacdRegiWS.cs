namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizRlOrgInfoNoRnge", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizRlOrgInfoNoRngeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveIntlBizRlOrgInfoNoRngeRequest() {
        }
        
        public retrieveIntlBizRlOrgInfoNoRngeRequest(string String) {
            this.String = String;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizRlOrgInfoNoRngeResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizRlOrgInfoNoRngeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO IntlBizCacdDetailsVO;
        
        public retrieveIntlBizRlOrgInfoNoRngeResponse() {
        }
        
        public retrieveIntlBizRlOrgInfoNoRngeResponse(IntlBizCacdDetailsVO IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizCondiInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizCondiInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdCondiVO IntlBizCacdCondiVO;
        
        public retrieveIntlBizCondiInfoRequest() {
        }
        
        public retrieveIntlBizCondiInfoRequest(IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            this.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizCondiInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizCondiInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IntlBizCacdCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdCondiVO[] IntlBizCacdCondiVO;
        
        public retrieveIntlBizCondiInfoResponse() {
        }
        
        public retrieveIntlBizCondiInfoResponse(IntlBizCacdCondiVO[] IntlBizCacdCondiVO) {
            this.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMidCodeInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMidCodeInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO IntlBizCacdDetailsVO;
        
        public retrieveMidCodeInfoRequest() {
        }
        
        public retrieveMidCodeInfoRequest(IntlBizCacdDetailsVO IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMidCodeInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMidCodeInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IntlBizCacdDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO;
        
        public retrieveMidCodeInfoResponse() {
        }
        
        public retrieveMidCodeInfoResponse(IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizdiv", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizdivRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DtailBizdivCondiVO DtailBizdivCondiVO;
        
        public retrieveBizdivRequest() {
        }
        
        public retrieveBizdivRequest(DtailBizdivCondiVO DtailBizdivCondiVO) {
            this.DtailBizdivCondiVO = DtailBizdivCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizdivResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizdivResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("DtailBizdivListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DtailBizdivListVO[] DtailBizdivListVO;
        
        public retrieveBizdivResponse() {
        }
        
        public retrieveBizdivResponse(DtailBizdivListVO[] DtailBizdivListVO) {
            this.DtailBizdivListVO = DtailBizdivListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizdivInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizdivInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveBizdivInfoRequest() {
        }
        
        public retrieveBizdivInfoRequest(string String) {
            this.String = String;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizdivInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizdivInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("DtailBizdivListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DtailBizdivListVO[] DtailBizdivListVO;
        
        public retrieveBizdivInfoResponse() {
        }
        
        public retrieveBizdivInfoResponse(DtailBizdivListVO[] DtailBizdivListVO) {
            this.DtailBizdivListVO = DtailBizdivListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizDivInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizDivInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdCondiVO IntlBizCacdCondiVO;
        
        public retrieveIntlBizDivInfoRequest() {
        }
        
        public retrieveIntlBizDivInfoRequest(IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            this.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizDivInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizDivInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IntlBizCacdCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdCondiVO[] IntlBizCacdCondiVO;
        
        public retrieveIntlBizDivInfoResponse() {
        }
        
        public retrieveIntlBizDivInfoResponse(IntlBizCacdCondiVO[] IntlBizCacdCondiVO) {
            this.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizCacdInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizCacdInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdCondiVO IntlBizCacdCondiVO;
        
        public retrieveIntlBizCacdInfoRequest() {
        }
        
        public retrieveIntlBizCacdInfoRequest(IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            this.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizCacdInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIntlBizCacdInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IntlBizCacdDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO;
        
        public retrieveIntlBizCacdInfoResponse() {
        }
        
        public retrieveIntlBizCacdInfoResponse(IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMidCodeDetailInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMidCodeDetailInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveMidCodeDetailInfoRequest() {
        }
        
        public retrieveMidCodeDetailInfoRequest(string String) {
            this.String = String;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMidCodeDetailInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMidCodeDetailInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IntlBizCacdDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO;
        
        public retrieveMidCodeDetailInfoResponse() {
        }
        
        public retrieveMidCodeDetailInfoResponse(IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMidCodeDoubleClickDetailInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMidCodeDoubleClickDetailInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdCondiVO IntlBizCacdCondiVO;
        
        public retrieveMidCodeDoubleClickDetailInfoRequest() {
        }
        
        public retrieveMidCodeDoubleClickDetailInfoRequest(IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            this.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMidCodeDoubleClickDetailInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMidCodeDoubleClickDetailInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("IntlBizCacdDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO;
        
        public retrieveMidCodeDoubleClickDetailInfoResponse() {
        }
        
        public retrieveMidCodeDoubleClickDetailInfoResponse(IntlBizCacdDetailsVO[] IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registIntlBizCacdInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class registIntlBizCacdInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDetailsVO IntlBizCacdDetailsVO;
        
        public registIntlBizCacdInfoRequest() {
        }
        
        public registIntlBizCacdInfoRequest(IntlBizCacdDetailsVO IntlBizCacdDetailsVO) {
            this.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registIntlBizCacdInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class registIntlBizCacdInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public registIntlBizCacdInfoResponse() {
        }
        
        public registIntlBizCacdInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registBizdivInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class registBizdivInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("DtailBizdivInputVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DtailBizdivInputVO[] DtailBizdivInputVO;
        
        public registBizdivInfoRequest() {
        }
        
        public registBizdivInfoRequest(DtailBizdivInputVO[] DtailBizdivInputVO) {
            this.DtailBizdivInputVO = DtailBizdivInputVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registBizdivInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class registBizdivInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public registBizdivInfoResponse() {
        }
        
        public registBizdivInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateIntlBizCacdInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIntlBizCacdInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdRegiVO IntlBizCacdRegiVO;
        
        public updateIntlBizCacdInfoRequest() {
        }
        
        public updateIntlBizCacdInfoRequest(IntlBizCacdRegiVO IntlBizCacdRegiVO) {
            this.IntlBizCacdRegiVO = IntlBizCacdRegiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateIntlBizCacdInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIntlBizCacdInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public updateIntlBizCacdInfoResponse() {
        }
        
        public updateIntlBizCacdInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBizdivInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateBizdivInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DtailBizdivListVO DtailBizdivListVO;
        
        public updateBizdivInfoRequest() {
        }
        
        public updateBizdivInfoRequest(DtailBizdivListVO DtailBizdivListVO) {
            this.DtailBizdivListVO = DtailBizdivListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBizdivInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateBizdivInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public updateBizdivInfoResponse() {
        }
        
        public updateBizdivInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteIntlBizCacdInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteIntlBizCacdInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public IntlBizCacdDeleteCondiVO IntlBizCacdDeleteCondiVO;
        
        public deleteIntlBizCacdInfoRequest() {
        }
        
        public deleteIntlBizCacdInfoRequest(IntlBizCacdDeleteCondiVO IntlBizCacdDeleteCondiVO) {
            this.IntlBizCacdDeleteCondiVO = IntlBizCacdDeleteCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteIntlBizCacdInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteIntlBizCacdInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public deleteIntlBizCacdInfoResponse() {
        }
        
        public deleteIntlBizCacdInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
