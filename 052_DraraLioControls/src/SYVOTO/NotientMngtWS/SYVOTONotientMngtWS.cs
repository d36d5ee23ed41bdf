namespace DraraLio.Controls.SYVOTO.NotientMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtInfoResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiClauseMngtInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiClauseMngtInfoResponse() {
        }
        
        public retrieveNotiClauseMngtInfoResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiDetailClsfContentListResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotiDetailClsfContentListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiDetailClsfContentListResponse() {
        }
        
        public retrieveNotiDetailClsfContentListResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotientAttcfileResponse", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotientAttcfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[] NotiClauseMngtAttcfileVO;
        
        public retrieveNotientAttcfileResponse() {
        }
        
        public retrieveNotientAttcfileResponse(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[] NotiClauseMngtAttcfileVO) {
            this.NotiClauseMngtAttcfileVO = NotiClauseMngtAttcfileVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SYVOTONotientMngtWSPortTypeClient : System.ServiceModel.ClientBase<DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType>, DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType {
        
        public SYVOTONotientMngtWSPortTypeClient() {
        }
        
        public SYVOTONotientMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SYVOTONotientMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTONotientMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTONotientMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetails(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetails(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtDetail(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetail(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO retrieveNotiClauseMngtDetail(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetail(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtInfo(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest request) {
            return base.Channel.retrieveNotiClauseMngtInfo(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtInfo(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtInfo(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiDetailClsfContentList(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest request) {
            return base.Channel.retrieveNotiDetailClsfContentList(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiDetailClsfContentList(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiDetailClsfContentList(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.saveNotiClauseRegiDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest request) {
            return base.Channel.saveNotiClauseRegiDetails(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO saveNotiClauseRegiDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseInfoVO NotiClauseInfoVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest();
            inValue.NotiClauseInfoVO = NotiClauseInfoVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).saveNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.deleteNotiClauseRegiDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest request) {
            return base.Channel.deleteNotiClauseRegiDetails(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO deleteNotiClauseRegiDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).deleteNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.updateNotientSchCount(DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountRequest request) {
            return base.Channel.updateNotientSchCount(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.MessageVO updateNotientSchCount(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).updateNotientSchCount(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileResponse DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotientAttcfile(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest request) {
            return base.Channel.retrieveNotientAttcfile(request);
        }
        
        public DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[] retrieveNotientAttcfile(DraraLio.Controls.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest inValue = new DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileResponse retVal = ((DraraLio.Controls.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotientAttcfile(inValue);
            return retVal.NotiClauseMngtAttcfileVO;
        }
    }
}
