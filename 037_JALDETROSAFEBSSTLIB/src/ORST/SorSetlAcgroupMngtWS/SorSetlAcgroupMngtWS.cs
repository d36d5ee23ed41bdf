using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS
{
    #region METHOD: retrieveSetlmemNoSearchList

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveSetlmemNoSearchList", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSetlmemNoSearchListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO AcgroupNoNmCondiVO;
        
        public retrieveSetlmemNoSearchListRequest() {
        }
        
        public retrieveSetlmemNoSearchListRequest(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO AcgroupNoNmCondiVO) {
            this.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveSetlmemNoSearchListResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSetlmemNoSearchListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcgroupNoNmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] AcgroupNoNmVO;
        
        public retrieveSetlmemNoSearchListResponse() {
        }
        
        public retrieveSetlmemNoSearchListResponse(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] AcgroupNoNmVO) {
            this.AcgroupNoNmVO = AcgroupNoNmVO;
        }
    }
    
    #endregion
    
    #region METHOD: retrieveAcgroupSearchPopup

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveAcgroupSearchPopupResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcgroupSearchPopupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcgroupNoNmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] AcgroupNoNmVO;
        
        public retrieveAcgroupSearchPopupResponse() {
        }
        
        public retrieveAcgroupSearchPopupResponse(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] AcgroupNoNmVO) {
            this.AcgroupNoNmVO = AcgroupNoNmVO;
        }
    }
    
    #endregion
    
    #region METHOD: retrieveAcgroupListForChg

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveAcgroupListForChgResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcgroupListForChgResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcgroupRegiDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] AcgroupRegiDetailsVO;
        
        public retrieveAcgroupListForChgResponse() {
        }
        
        public retrieveAcgroupListForChgResponse(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] AcgroupRegiDetailsVO) {
            this.AcgroupRegiDetailsVO = AcgroupRegiDetailsVO;
        }
    }
    
    #endregion

    #region METHOD: saveAcgroupListForChg

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "saveAcgroupListForChg", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class saveAcgroupListForChgRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupChgAskVO AcgroupChgAskVO;
        
        public saveAcgroupListForChgRequest() {
        }
        
        public saveAcgroupListForChgRequest(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupChgAskVO AcgroupChgAskVO) {
            this.AcgroupChgAskVO = AcgroupChgAskVO;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "saveAcgroupListForChgResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class saveAcgroupListForChgResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public bool boolean;
        
        public saveAcgroupListForChgResponse() {
        }
        
        public saveAcgroupListForChgResponse(bool boolean) {
            this.boolean = boolean;
        }
    }

    #endregion

    #region METHOD: retrieveAcgroupAskLists

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveAcgroupAskLists", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcgroupAskListsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiSchCondiVO AcgroupRegiSchCondiVO;
        
        public retrieveAcgroupAskListsRequest() {
        }
        
        public retrieveAcgroupAskListsRequest(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiSchCondiVO AcgroupRegiSchCondiVO) {
            this.AcgroupRegiSchCondiVO = AcgroupRegiSchCondiVO;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveAcgroupAskListsResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcgroupAskListsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcgroupAskListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupAskListsVO[] AcgroupAskListsVO;
        
        public retrieveAcgroupAskListsResponse() {
        }
        
        public retrieveAcgroupAskListsResponse(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupAskListsVO[] AcgroupAskListsVO) {
            this.AcgroupAskListsVO = AcgroupAskListsVO;
        }
    }
    
    #endregion
    
    #region METHOD: reciAcgroupAskLists

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "reciAcgroupAskListsResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class reciAcgroupAskListsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public bool boolean;
        
        public reciAcgroupAskListsResponse() {
        }
        
        public reciAcgroupAskListsResponse(bool boolean) {
            this.boolean = boolean;
        }
    }
    
    #endregion
    
    #region METHOD: retrieveAcgroupAskDetailLists

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveAcgroupAskDetailLists", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcgroupAskDetailListsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupAskListsVO AcgroupAskListsVO;
        
        public retrieveAcgroupAskDetailListsRequest() {
        }
        
        public retrieveAcgroupAskDetailListsRequest(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupAskListsVO AcgroupAskListsVO) {
            this.AcgroupAskListsVO = AcgroupAskListsVO;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveAcgroupAskDetailListsResponse", WrapperNamespace = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcgroupAskDetailListsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcgroupRegiDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] AcgroupRegiDetailsVO;
        
        public retrieveAcgroupAskDetailListsResponse() {
        }
        
        public retrieveAcgroupAskDetailListsResponse(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupRegiDetailsVO[] AcgroupRegiDetailsVO) {
            this.AcgroupRegiDetailsVO = AcgroupRegiDetailsVO;
        }
    }
    
    #endregion
}
