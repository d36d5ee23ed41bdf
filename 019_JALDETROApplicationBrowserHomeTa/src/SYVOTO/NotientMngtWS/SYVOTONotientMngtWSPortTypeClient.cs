namespace JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SYVOTONotientMngtWSPortTypeClient : System.ServiceModel.ClientBase<SYVOTONotientMngtWSPortType>, SYVOTONotientMngtWSPortType {
        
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
        retrieveNotiClauseMngtDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtDetails(retrieveNotiClauseMngtDetailsRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetails(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtDetails(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiClauseMngtDetailsRequest inValue = new retrieveNotiClauseMngtDetailsRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiClauseMngtDetailsResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetails(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiClauseMngtDetailResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtDetail(retrieveNotiClauseMngtDetailRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetail(request);
        }
        
        public NotiClauseMngtSchDetailsVO retrieveNotiClauseMngtDetail(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiClauseMngtDetailRequest inValue = new retrieveNotiClauseMngtDetailRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiClauseMngtDetailResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetail(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiClauseMngtInfoResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiClauseMngtInfo(retrieveNotiClauseMngtInfoRequest request) {
            return base.Channel.retrieveNotiClauseMngtInfo(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtInfo(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiClauseMngtInfoRequest inValue = new retrieveNotiClauseMngtInfoRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiClauseMngtInfoResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).retrieveNotiClauseMngtInfo(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveNotiClauseRegiDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.saveNotiClauseRegiDetails(saveNotiClauseRegiDetailsRequest request) {
            return base.Channel.saveNotiClauseRegiDetails(request);
        }
        
        public MessageVO saveNotiClauseRegiDetails(NotiClauseInfoVO NotiClauseInfoVO) {
            saveNotiClauseRegiDetailsRequest inValue = new saveNotiClauseRegiDetailsRequest();
            inValue.NotiClauseInfoVO = NotiClauseInfoVO;
            saveNotiClauseRegiDetailsResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).saveNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteNotiClauseRegiDetailsResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.deleteNotiClauseRegiDetails(deleteNotiClauseRegiDetailsRequest request) {
            return base.Channel.deleteNotiClauseRegiDetails(request);
        }
        
        public MessageVO deleteNotiClauseRegiDetails(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            deleteNotiClauseRegiDetailsRequest inValue = new deleteNotiClauseRegiDetailsRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            deleteNotiClauseRegiDetailsResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).deleteNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateNotientSchCountResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.updateNotientSchCount(updateNotientSchCountRequest request) {
            return base.Channel.updateNotientSchCount(request);
        }
        
        public MessageVO updateNotientSchCount(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            updateNotientSchCountRequest inValue = new updateNotientSchCountRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            updateNotientSchCountResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).updateNotientSchCount(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotientAttcfileResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotientAttcfile(retrieveNotientAttcfileRequest request) {
            return base.Channel.retrieveNotientAttcfile(request);
        }
        
        public NotiClauseMngtAttcfileVO[] retrieveNotientAttcfile(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotientAttcfileRequest inValue = new retrieveNotientAttcfileRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotientAttcfileResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).retrieveNotientAttcfile(inValue);
            return retVal.NotiClauseMngtAttcfileVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveNotientPopupCfmHistResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.saveNotientPopupCfmHist(saveNotientPopupCfmHistRequest request) {
            return base.Channel.saveNotientPopupCfmHist(request);
        }
        
        public MessageVO saveNotientPopupCfmHist(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            saveNotientPopupCfmHistRequest inValue = new saveNotientPopupCfmHistRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            saveNotientPopupCfmHistResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).saveNotientPopupCfmHist(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotientPopupUnCfmListResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotientPopupUnCfmList(retrieveNotientPopupUnCfmListRequest request) {
            return base.Channel.retrieveNotientPopupUnCfmList(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotientPopupUnCfmList(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotientPopupUnCfmListRequest inValue = new retrieveNotientPopupUnCfmListRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotientPopupUnCfmListResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).retrieveNotientPopupUnCfmList(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiDetailClsfContentListResponse JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType.retrieveNotiDetailClsfContentList(retrieveNotiDetailClsfContentListRequest request) {
            return base.Channel.retrieveNotiDetailClsfContentList(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotiDetailClsfContentList(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiDetailClsfContentListRequest inValue = new retrieveNotiDetailClsfContentListRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiDetailClsfContentListResponse retVal = ((SYVOTONotientMngtWSPortType)(this)).retrieveNotiDetailClsfContentList(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
    }
}
