namespace DraraLio.HomeTab.SYVOTO.NotientMngtWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SYVOTONotientMngtWSPortTypeClient : System.ServiceModel.ClientBase<DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType>, DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType {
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
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtDetails(DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetails(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtDetails(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetails(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtDetail(DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetail(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO retrieveNotiClauseMngtDetail(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetail(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtInfo(DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest request) {
            return base.Channel.retrieveNotiClauseMngtInfo(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtInfo(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtInfo(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiDetailClsfContentList(DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest request) {
            return base.Channel.retrieveNotiDetailClsfContentList(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiDetailClsfContentList(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotiDetailClsfContentList(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.saveNotiClauseRegiDetails(DraraLio.HomeTab.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest request) {
            return base.Channel.saveNotiClauseRegiDetails(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.MessageVO saveNotiClauseRegiDetails(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseInfoVO NotiClauseInfoVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest();
            inValue.NotiClauseInfoVO = NotiClauseInfoVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).saveNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.deleteNotiClauseRegiDetails(DraraLio.HomeTab.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest request) {
            return base.Channel.deleteNotiClauseRegiDetails(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.MessageVO deleteNotiClauseRegiDetails(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).deleteNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.updateNotientSchCountResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.updateNotientSchCount(DraraLio.HomeTab.SYVOTO.NotientMngtWS.updateNotientSchCountRequest request) {
            return base.Channel.updateNotientSchCount(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.MessageVO updateNotientSchCount(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.updateNotientSchCountRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.updateNotientSchCountRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.updateNotientSchCountResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).updateNotientSchCount(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotientAttcfileResponse DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotientAttcfile(DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest request) {
            return base.Channel.retrieveNotientAttcfile(request);
        }
        
        public DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[] retrieveNotientAttcfile(DraraLio.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest inValue = new DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            DraraLio.HomeTab.SYVOTO.NotientMngtWS.retrieveNotientAttcfileResponse retVal = ((DraraLio.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType)(this)).retrieveNotientAttcfile(inValue);
            return retVal.NotiClauseMngtAttcfileVO;
        }
    }
}
