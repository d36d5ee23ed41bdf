namespace DraraLio.Controls.SYVOTO.NotientMngtWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtDetails", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiClauseMngtDetailsRequest() {
        }
        
        public retrieveNotiClauseMngtDetailsRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtDetailsResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiClauseMngtDetailsResponse() {
        }
        
        public retrieveNotiClauseMngtDetailsResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtDetail", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtDetailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiClauseMngtDetailRequest() {
        }
        
        public retrieveNotiClauseMngtDetailRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtDetailResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtDetailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiClauseMngtDetailResponse() {
        }
        
        public retrieveNotiClauseMngtDetailResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtInfo", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiClauseMngtInfoRequest() {
        }
        
        public retrieveNotiClauseMngtInfoRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiDetailClsfContentList", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiDetailClsfContentListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiDetailClsfContentListRequest() {
        }
        
        public retrieveNotiDetailClsfContentListRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotiClauseRegiDetails", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveNotiClauseRegiDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseInfoVO NotiClauseInfoVO;
        
        public saveNotiClauseRegiDetailsRequest() {
        }
        
        public saveNotiClauseRegiDetailsRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseInfoVO NotiClauseInfoVO) {
            this.NotiClauseInfoVO = NotiClauseInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotiClauseRegiDetailsResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveNotiClauseRegiDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MessageVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO MessageVO;
        
        public saveNotiClauseRegiDetailsResponse() {
        }
        
        public saveNotiClauseRegiDetailsResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteNotiClauseRegiDetails", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteNotiClauseRegiDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO;
        
        public deleteNotiClauseRegiDetailsRequest() {
        }
        
        public deleteNotiClauseRegiDetailsRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteNotiClauseRegiDetailsResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteNotiClauseRegiDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MessageVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO MessageVO;
        
        public deleteNotiClauseRegiDetailsResponse() {
        }
        
        public deleteNotiClauseRegiDetailsResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNotientSchCount", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateNotientSchCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO;
        
        public updateNotientSchCountRequest() {
        }
        
        public updateNotientSchCountRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNotientSchCountResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateNotientSchCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MessageVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO MessageVO;
        
        public updateNotientSchCountResponse() {
        }
        
        public updateNotientSchCountResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotientAttcfile", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotientAttcfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotientAttcfileRequest() {
        }
        
        public retrieveNotientAttcfileRequest(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
}
