namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="COMNSwiftMsgOutboundWSPortType")]
    public interface COMNSwiftMsgOutboundWSPortType {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        retrieveMt599MsgEtrnsResponse retrieveMt599MsgEtrns(retrieveMt599MsgEtrnsRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        retrieveSecbicInfoResponse retrieveSecbicInfo(retrieveSecbicInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        inputMt599MsgEtrnsResponse inputMt599MsgEtrns(inputMt599MsgEtrnsRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        updateMt599MsgEtrnsResponse updateMt599MsgEtrns(updateMt599MsgEtrnsRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        deleteMt599MsgEtrnsResponse deleteMt599MsgEtrns(deleteMt599MsgEtrnsRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.saveMt599MsgTempltResponse saveMt599MsgTemplt(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.saveMt599MsgTempltRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.updateMt599MsgTempltResponse updateMt599MsgTemplt(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.updateMt599MsgTempltRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.mt599MsgEtrnsTempltBringResponse mt599MsgEtrnsTempltBring(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.mt599MsgEtrnsTempltBringRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.requestMt599MsgEtrnsAprvResponse requestMt599MsgEtrnsAprv(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.requestMt599MsgEtrnsAprvRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.deleteTempltMsgContentResponse deleteTempltMsgContent(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.deleteTempltMsgContentRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.procMt599MsgEtrnsAprvAfResponse procMt599MsgEtrnsAprvAf(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.procMt599MsgEtrnsAprvAfRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMt599MsgEtrnsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO;
        
        public retrieveMt599MsgEtrnsRequest() {
        }
        
        public retrieveMt599MsgEtrnsRequest(Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO) {
            this.Mt599MsgEtrnsSchCondiVO = Mt599MsgEtrnsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMt599MsgEtrnsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Mt599OutboundMsgVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599OutboundMsgVO[] Mt599OutboundMsgVO;
        
        public retrieveMt599MsgEtrnsResponse() {
        }
        
        public retrieveMt599MsgEtrnsResponse(Mt599OutboundMsgVO[] Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecbicInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecbicInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO;
        
        public retrieveSecbicInfoRequest() {
        }
        
        public retrieveSecbicInfoRequest(Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO) {
            this.Mt599MsgEtrnsSchCondiVO = Mt599MsgEtrnsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecbicInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecbicInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599OutboundMsgVO Mt599OutboundMsgVO;
        
        public retrieveSecbicInfoResponse() {
        }
        
        public retrieveSecbicInfoResponse(Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="inputMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class inputMt599MsgEtrnsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599OutboundMsgVO Mt599OutboundMsgVO;
        
        public inputMt599MsgEtrnsRequest() {
        }
        
        public inputMt599MsgEtrnsRequest(Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="inputMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class inputMt599MsgEtrnsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public inputMt599MsgEtrnsResponse() {
        }
        
        public inputMt599MsgEtrnsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateMt599MsgEtrnsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public SwiftInboundMSGVO SwiftInboundMSGVO;
        
        public updateMt599MsgEtrnsRequest() {
        }
        
        public updateMt599MsgEtrnsRequest(SwiftInboundMSGVO SwiftInboundMSGVO) {
            this.SwiftInboundMSGVO = SwiftInboundMSGVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateMt599MsgEtrnsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public updateMt599MsgEtrnsResponse() {
        }
        
        public updateMt599MsgEtrnsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteMt599MsgEtrnsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599OutboundMsgVO Mt599OutboundMsgVO;
        
        public deleteMt599MsgEtrnsRequest() {
        }
        
        public deleteMt599MsgEtrnsRequest(Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteMt599MsgEtrnsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public deleteMt599MsgEtrnsResponse() {
        }
        
        public deleteMt599MsgEtrnsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
