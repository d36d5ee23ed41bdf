namespace JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrievePrgmHelp", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmHelpRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public PrgmHelpSchCondiVO PrgmHelpSchCondiVO;
        
        public retrievePrgmHelpRequest() {
        }
        
        public retrievePrgmHelpRequest(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            this.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrievePrgmHelpResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmHelpResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public PrgmHelpSchResultVO PrgmHelpSchResultVO;
        
        public retrievePrgmHelpResponse() {
        }
        
        public retrievePrgmHelpResponse(PrgmHelpSchResultVO PrgmHelpSchResultVO) {
            this.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrievePrgmCSRInfoFromITMS", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmCSRInfoFromITMSRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public PrgmHelpSchCondiVO PrgmHelpSchCondiVO;
        
        public retrievePrgmCSRInfoFromITMSRequest() {
        }
        
        public retrievePrgmCSRInfoFromITMSRequest(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            this.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrievePrgmCSRInfoFromITMSResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmCSRInfoFromITMSResponse {
        
        [XmlElementAttribute("CsrInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public CsrInfoVO[] CsrInfoVO;
        
        public retrievePrgmCSRInfoFromITMSResponse() {
        }
        
        public retrievePrgmCSRInfoFromITMSResponse(CsrInfoVO[] CsrInfoVO) {
            this.CsrInfoVO = CsrInfoVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrievePrgmItem", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmItemRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public PrgmHelpSchCondiVO PrgmHelpSchCondiVO;
        
        public retrievePrgmItemRequest() {
        }
        
        public retrievePrgmItemRequest(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            this.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrievePrgmItemResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrievePrgmItemResponse {
        
        [XmlElementAttribute("PrgmItemVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public PrgmItemVO[] PrgmItemVO;
        
        public retrievePrgmItemResponse() {
        }
        
        public retrievePrgmItemResponse(PrgmItemVO[] PrgmItemVO) {
            this.PrgmItemVO = PrgmItemVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="savePrgmHelp", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class savePrgmHelpRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public PrgmHelpSchResultVO PrgmHelpSchResultVO;
        
        public savePrgmHelpRequest() {
        }
        
        public savePrgmHelpRequest(PrgmHelpSchResultVO PrgmHelpSchResultVO) {
            this.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="savePrgmHelpResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class savePrgmHelpResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public savePrgmHelpResponse() {
        }
        
        public savePrgmHelpResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="moveBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class moveBizKnowlMenuRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;
        
        public moveBizKnowlMenuRequest() {
        }
        
        public moveBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="deleteBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class deleteBizKnowlMenuResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public deleteBizKnowlMenuResponse() {
        }
        
        public deleteBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="saveBizKnowlResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveBizKnowlResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public saveBizKnowlResponse() {
        }
        
        public saveBizKnowlResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
