namespace JALDETRO.Document.HelpReader.KMAN.HelpMngtWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptBizKnowlMenuPrgmResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptBizKnowlMenuPrgmResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;

        public retrieveDeptBizKnowlMenuPrgmResponse() {
        }

        public retrieveDeptBizKnowlMenuPrgmResponse(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveChargerPrgmListResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveChargerPrgmListResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ChargrPrgmListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.ChargrPrgmListVO[] ChargrPrgmListVO;

        public retrieveChargerPrgmListResponse() {
        }

        public retrieveChargerPrgmListResponse(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.ChargrPrgmListVO[] ChargrPrgmListVO) {
            this.ChargrPrgmListVO = ChargrPrgmListVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="savePrgmChargerList", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class savePrgmChargerListRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ChargrPrgmListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.ChargrPrgmListVO[] ChargrPrgmListVO;

        public savePrgmChargerListRequest() {
        }

        public savePrgmChargerListRequest(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.ChargrPrgmListVO[] ChargrPrgmListVO) {
            this.ChargrPrgmListVO = ChargrPrgmListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class KMANHelpMngtWSPortTypeClient : System.ServiceModel.ClientBase<KMANHelpMngtWSPortType>, KMANHelpMngtWSPortType {
        
        public KMANHelpMngtWSPortTypeClient() {
        }
        
        public KMANHelpMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KMANHelpMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KMANHelpMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KMANHelpMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrievePrgmHelp(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpRequest request) {
            return base.Channel.retrievePrgmHelp(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.PrgmHelpSchResultVO retrievePrgmHelp(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpRequest();
            inValue.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrievePrgmHelp(inValue);
            return retVal.PrgmHelpSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrievePrgmCSRInfoFromITMS(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSRequest request) {
            return base.Channel.retrievePrgmCSRInfoFromITMS(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.CsrInfoVO[] retrievePrgmCSRInfoFromITMS(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSRequest();
            inValue.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrievePrgmCSRInfoFromITMS(inValue);
            return retVal.CsrInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrievePrgmItem(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemRequest request) {
            return base.Channel.retrievePrgmItem(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.PrgmItemVO[] retrievePrgmItem(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemRequest();
            inValue.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrievePrgmItem(inValue);
            return retVal.PrgmItemVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.savePrgmHelp(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpRequest request) {
            return base.Channel.savePrgmHelp(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.DefaultVO savePrgmHelp(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.PrgmHelpSchResultVO PrgmHelpSchResultVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpRequest();
            inValue.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpResponse retVal = ((KMANHelpMngtWSPortType)(this)).savePrgmHelp(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrieveBizKnowlMenuTree(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeRequest request) {
            return base.Channel.retrieveBizKnowlMenuTree(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] retrieveBizKnowlMenuTree(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuVO BizKnowlMenuVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeRequest();
            inValue.BizKnowlMenuVO = BizKnowlMenuVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrieveBizKnowlMenuTree(inValue);
            return retVal.BizKnowlMenuSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.registBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuRequest request) {
            return base.Channel.registBizKnowlMenu(request);
        }
        
        public int registBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuRequest();
            inValue.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)(this)).registBizKnowlMenu(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.updateBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuRequest request) {
            return base.Channel.updateBizKnowlMenu(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.DefaultVO updateBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuRequest();
            inValue.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)(this)).updateBizKnowlMenu(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.moveBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuRequest request) {
            return base.Channel.moveBizKnowlMenu(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.DefaultVO moveBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuRequest();
            inValue.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)(this)).moveBizKnowlMenu(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.deleteBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuRequest request) {
            return base.Channel.deleteBizKnowlMenu(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.DefaultVO deleteBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuRequest();
            inValue.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)(this)).deleteBizKnowlMenu(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.saveBizKnowl(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlRequest request) {
            return base.Channel.saveBizKnowl(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.DefaultVO saveBizKnowl(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlVO[] BizKnowlVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlRequest();
            inValue.BizKnowlVO = BizKnowlVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlResponse retVal = ((KMANHelpMngtWSPortType)(this)).saveBizKnowl(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrieveBizKnowl(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlRequest request) {
            return base.Channel.retrieveBizKnowl(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlVO[] retrieveBizKnowl(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlRequest();
            inValue.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrieveBizKnowl(inValue);
            return retVal.BizKnowlVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrieveDeptBizKnowlMenuPrgm(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmRequest request) {
            return base.Channel.retrieveDeptBizKnowlMenuPrgm(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] retrieveDeptBizKnowlMenuPrgm(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmRequest();
            inValue.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrieveDeptBizKnowlMenuPrgm(inValue);
            return retVal.BizKnowlMenuSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.retrieveChargerPrgmList(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListRequest request) {
            return base.Channel.retrieveChargerPrgmList(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.ChargrPrgmListVO[] retrieveChargerPrgmList(string String) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListRequest();
            inValue.String = String;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListResponse retVal = ((KMANHelpMngtWSPortType)(this)).retrieveChargerPrgmList(inValue);
            return retVal.ChargrPrgmListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListResponse JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortType.savePrgmChargerList(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListRequest request) {
            return base.Channel.savePrgmChargerList(request);
        }
        
        public JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.DefaultVO savePrgmChargerList(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.ChargrPrgmListVO[] ChargrPrgmListVO) {
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListRequest inValue = new JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListRequest();
            inValue.ChargrPrgmListVO = ChargrPrgmListVO;
            JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListResponse retVal = ((KMANHelpMngtWSPortType)(this)).savePrgmChargerList(inValue);
            return retVal.DefaultVO;
        }
    }
}
