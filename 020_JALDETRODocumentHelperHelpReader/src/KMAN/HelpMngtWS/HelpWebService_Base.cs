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
    [MessageContractAttribute(WrapperName="retrieveBizKnowlMenuTree", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlMenuTreeRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuVO BizKnowlMenuVO;
        
        public retrieveBizKnowlMenuTreeRequest() {
        }
        
        public retrieveBizKnowlMenuTreeRequest(BizKnowlMenuVO BizKnowlMenuVO) {
            this.BizKnowlMenuVO = BizKnowlMenuVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveBizKnowlMenuTreeResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlMenuTreeResponse {
        
        [XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;
        
        public retrieveBizKnowlMenuTreeResponse() {
        }
        
        public retrieveBizKnowlMenuTreeResponse(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="registBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class registBizKnowlMenuRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;
        
        public registBizKnowlMenuRequest() {
        }
        
        public registBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="registBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class registBizKnowlMenuResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public int @int;
        
        public registBizKnowlMenuResponse() {
        }
        
        public registBizKnowlMenuResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="updateBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateBizKnowlMenuRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;
        
        public updateBizKnowlMenuRequest() {
        }
        
        public updateBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="updateBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateBizKnowlMenuResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public updateBizKnowlMenuResponse() {
        }
        
        public updateBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="moveBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class moveBizKnowlMenuResponse {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public moveBizKnowlMenuResponse() {
        }
        
        public moveBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="deleteBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class deleteBizKnowlMenuRequest {
        
        [XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;
        
        public deleteBizKnowlMenuRequest() {
        }
        
        public deleteBizKnowlMenuRequest(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="saveBizKnowl", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveBizKnowlRequest {
        
        [XmlElementAttribute("BizKnowlVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlVO[] BizKnowlVO;
        
        public saveBizKnowlRequest() {
        }
        
        public saveBizKnowlRequest(BizKnowlVO[] BizKnowlVO) {
            this.BizKnowlVO = BizKnowlVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveBizKnowl", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO;
        
        public retrieveBizKnowlRequest() {
        }
        
        public retrieveBizKnowlRequest(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            this.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveBizKnowlResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlResponse {
        
        [XmlElementAttribute("BizKnowlVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlVO[] BizKnowlVO;
        
        public retrieveBizKnowlResponse() {
        }
        
        public retrieveBizKnowlResponse(BizKnowlVO[] BizKnowlVO) {
            this.BizKnowlVO = BizKnowlVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveDeptBizKnowlMenuPrgm", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeptBizKnowlMenuPrgmRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO;
        
        public retrieveDeptBizKnowlMenuPrgmRequest() {
        }
        
        public retrieveDeptBizKnowlMenuPrgmRequest(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            this.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveDeptBizKnowlMenuPrgmResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeptBizKnowlMenuPrgmResponse {
        
        [XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;
        
        public retrieveDeptBizKnowlMenuPrgmResponse() {
        }
        
        public retrieveDeptBizKnowlMenuPrgmResponse(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveChargerPrgmList", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveChargerPrgmListRequest {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveChargerPrgmListRequest() {
        }
        
        public retrieveChargerPrgmListRequest(string String) {
            this.String = String;
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveChargerPrgmListResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveChargerPrgmListResponse {
        
        [XmlElementAttribute("ChargrPrgmListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        public ChargrPrgmListVO[] ChargrPrgmListVO;
        
        public retrieveChargerPrgmListResponse() {
        }
        
        public retrieveChargerPrgmListResponse(ChargrPrgmListVO[] ChargrPrgmListVO) {
            this.ChargrPrgmListVO = ChargrPrgmListVO;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class KMANHelpMngtWSPortTypeClient : System.ServiceModel.ClientBase<KMANHelpMngtWSPortType>, KMANHelpMngtWSPortType {
        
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrievePrgmHelpResponse KMANHelpMngtWSPortType.retrievePrgmHelp(retrievePrgmHelpRequest request) {
            return base.Channel.retrievePrgmHelp(request);
        }
        
        public PrgmHelpSchResultVO retrievePrgmHelp(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            retrievePrgmHelpRequest retrievePrgmHelpRequestVar = new retrievePrgmHelpRequest();
            retrievePrgmHelpRequestVar.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
            retrievePrgmHelpResponse retrievePrgmHelpResponseVar = ((KMANHelpMngtWSPortType)(this)).retrievePrgmHelp(retrievePrgmHelpRequestVar);
            return retrievePrgmHelpResponseVar.PrgmHelpSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrievePrgmCSRInfoFromITMSResponse KMANHelpMngtWSPortType.retrievePrgmCSRInfoFromITMS(retrievePrgmCSRInfoFromITMSRequest request) {
            return base.Channel.retrievePrgmCSRInfoFromITMS(request);
        }
        
        public CsrInfoVO[] retrievePrgmCSRInfoFromITMS(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            retrievePrgmCSRInfoFromITMSRequest retrievePrgmCSRInfoFromITMSRequestVar = new retrievePrgmCSRInfoFromITMSRequest();
            retrievePrgmCSRInfoFromITMSRequestVar.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
            retrievePrgmCSRInfoFromITMSResponse retrievePrgmCSRInfoFromITMSResponseVar = ((KMANHelpMngtWSPortType)(this)).retrievePrgmCSRInfoFromITMS(retrievePrgmCSRInfoFromITMSRequestVar);
            return retrievePrgmCSRInfoFromITMSResponseVar.CsrInfoVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrievePrgmItemResponse KMANHelpMngtWSPortType.retrievePrgmItem(retrievePrgmItemRequest request) {
            return base.Channel.retrievePrgmItem(request);
        }
        
        public PrgmItemVO[] retrievePrgmItem(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            retrievePrgmItemRequest retrievePrgmItemRequestVar = new retrievePrgmItemRequest();
            retrievePrgmItemRequestVar.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
            retrievePrgmItemResponse retrievePrgmItemResponseVar = ((KMANHelpMngtWSPortType)(this)).retrievePrgmItem(retrievePrgmItemRequestVar);
            return retrievePrgmItemResponseVar.PrgmItemVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        savePrgmHelpResponse KMANHelpMngtWSPortType.savePrgmHelp(savePrgmHelpRequest request) {
            return base.Channel.savePrgmHelp(request);
        }
        
        public DefaultVO savePrgmHelp(PrgmHelpSchResultVO PrgmHelpSchResultVO) {
            savePrgmHelpRequest savePrgmHelpRequestVar = new savePrgmHelpRequest();
            savePrgmHelpRequestVar.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
            savePrgmHelpResponse savePrgmHelpResponseVar = ((KMANHelpMngtWSPortType)(this)).savePrgmHelp(savePrgmHelpRequestVar);
            return savePrgmHelpResponseVar.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveBizKnowlMenuTreeResponse KMANHelpMngtWSPortType.retrieveBizKnowlMenuTree(retrieveBizKnowlMenuTreeRequest request) {
            return base.Channel.retrieveBizKnowlMenuTree(request);
        }
        
        public BizKnowlMenuSchResultVO[] retrieveBizKnowlMenuTree(BizKnowlMenuVO BizKnowlMenuVO) {
            retrieveBizKnowlMenuTreeRequest retrieveBizKnowlMenuTreeRequestVar = new retrieveBizKnowlMenuTreeRequest();
            retrieveBizKnowlMenuTreeRequestVar.BizKnowlMenuVO = BizKnowlMenuVO;
            retrieveBizKnowlMenuTreeResponse retrieveBizKnowlMenuTreeResponseVar = ((KMANHelpMngtWSPortType)(this)).retrieveBizKnowlMenuTree(retrieveBizKnowlMenuTreeRequestVar);
            return retrieveBizKnowlMenuTreeResponseVar.BizKnowlMenuSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        registBizKnowlMenuResponse KMANHelpMngtWSPortType.registBizKnowlMenu(registBizKnowlMenuRequest request) {
            return base.Channel.registBizKnowlMenu(request);
        }
        
        public int registBizKnowlMenu(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            registBizKnowlMenuRequest registBizKnowlMenuRequestVar = new registBizKnowlMenuRequest();
            registBizKnowlMenuRequestVar.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            registBizKnowlMenuResponse registBizKnowlMenuResponseVar = ((KMANHelpMngtWSPortType)(this)).registBizKnowlMenu(registBizKnowlMenuRequestVar);
            return registBizKnowlMenuResponseVar.@int;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        updateBizKnowlMenuResponse KMANHelpMngtWSPortType.updateBizKnowlMenu(updateBizKnowlMenuRequest request) {
            return base.Channel.updateBizKnowlMenu(request);
        }
        
        public DefaultVO updateBizKnowlMenu(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            updateBizKnowlMenuRequest updateBizKnowlMenuRequestVar = new updateBizKnowlMenuRequest();
            updateBizKnowlMenuRequestVar.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            updateBizKnowlMenuResponse updateBizKnowlMenuResponseVar = ((KMANHelpMngtWSPortType)(this)).updateBizKnowlMenu(updateBizKnowlMenuRequestVar);
            return updateBizKnowlMenuResponseVar.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        moveBizKnowlMenuResponse KMANHelpMngtWSPortType.moveBizKnowlMenu(moveBizKnowlMenuRequest request) {
            return base.Channel.moveBizKnowlMenu(request);
        }
        
        public DefaultVO moveBizKnowlMenu(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            moveBizKnowlMenuRequest moveBizKnowlMenuRequestVar = new moveBizKnowlMenuRequest();
            moveBizKnowlMenuRequestVar.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            moveBizKnowlMenuResponse moveBizKnowlMenuResponseVar = ((KMANHelpMngtWSPortType)(this)).moveBizKnowlMenu(moveBizKnowlMenuRequestVar);
            return moveBizKnowlMenuResponseVar.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteBizKnowlMenuResponse KMANHelpMngtWSPortType.deleteBizKnowlMenu(deleteBizKnowlMenuRequest request) {
            return base.Channel.deleteBizKnowlMenu(request);
        }
        
        public DefaultVO deleteBizKnowlMenu(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            deleteBizKnowlMenuRequest deleteBizKnowlMenuRequestVar = new deleteBizKnowlMenuRequest();
            deleteBizKnowlMenuRequestVar.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
            deleteBizKnowlMenuResponse deleteBizKnowlMenuResponseVar = ((KMANHelpMngtWSPortType)(this)).deleteBizKnowlMenu(deleteBizKnowlMenuRequestVar);
            return deleteBizKnowlMenuResponseVar.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveBizKnowlResponse KMANHelpMngtWSPortType.saveBizKnowl(saveBizKnowlRequest request) {
            return base.Channel.saveBizKnowl(request);
        }
        
        public DefaultVO saveBizKnowl(BizKnowlVO[] BizKnowlVO) {
            saveBizKnowlRequest saveBizKnowlRequestVar = new saveBizKnowlRequest();
            saveBizKnowlRequestVar.BizKnowlVO = BizKnowlVO;
            saveBizKnowlResponse saveBizKnowlResponseVar = ((KMANHelpMngtWSPortType)(this)).saveBizKnowl(saveBizKnowlRequestVar);
            return saveBizKnowlResponseVar.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveBizKnowlResponse KMANHelpMngtWSPortType.retrieveBizKnowl(retrieveBizKnowlRequest request) {
            return base.Channel.retrieveBizKnowl(request);
        }
        
        public BizKnowlVO[] retrieveBizKnowl(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            retrieveBizKnowlRequest retrieveBizKnowlRequestVar = new retrieveBizKnowlRequest();
            retrieveBizKnowlRequestVar.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
            retrieveBizKnowlResponse retrieveBizKnowlResponseVar = ((KMANHelpMngtWSPortType)(this)).retrieveBizKnowl(retrieveBizKnowlRequestVar);
            return retrieveBizKnowlResponseVar.BizKnowlVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveDeptBizKnowlMenuPrgmResponse KMANHelpMngtWSPortType.retrieveDeptBizKnowlMenuPrgm(retrieveDeptBizKnowlMenuPrgmRequest request) {
            return base.Channel.retrieveDeptBizKnowlMenuPrgm(request);
        }
        
        public BizKnowlMenuSchResultVO[] retrieveDeptBizKnowlMenuPrgm(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            retrieveDeptBizKnowlMenuPrgmRequest retrieveDeptBizKnowlMenuPrgmRequestVar = new retrieveDeptBizKnowlMenuPrgmRequest();
            retrieveDeptBizKnowlMenuPrgmRequestVar.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
            retrieveDeptBizKnowlMenuPrgmResponse retrieveDeptBizKnowlMenuPrgmResponseVar = ((KMANHelpMngtWSPortType)(this)).retrieveDeptBizKnowlMenuPrgm(retrieveDeptBizKnowlMenuPrgmRequestVar);
            return retrieveDeptBizKnowlMenuPrgmResponseVar.BizKnowlMenuSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveChargerPrgmListResponse KMANHelpMngtWSPortType.retrieveChargerPrgmList(retrieveChargerPrgmListRequest request) {
            return base.Channel.retrieveChargerPrgmList(request);
        }
        
        public ChargrPrgmListVO[] retrieveChargerPrgmList(string String) {
            retrieveChargerPrgmListRequest retrieveChargerPrgmListRequestVar = new retrieveChargerPrgmListRequest();
            retrieveChargerPrgmListRequestVar.String = String;
            retrieveChargerPrgmListResponse retrieveChargerPrgmListResponseVar = ((KMANHelpMngtWSPortType)(this)).retrieveChargerPrgmList(retrieveChargerPrgmListRequestVar);
            return retrieveChargerPrgmListResponseVar.ChargrPrgmListVO;
        }
    }
}
