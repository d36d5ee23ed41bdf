namespace JALDETRO.Document.HelpReader.KMAN.HelpMngtWS {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmHelp", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmHelpRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmHelpSchCondiVO PrgmHelpSchCondiVO;

        public retrievePrgmHelpRequest() {
        }

        public retrievePrgmHelpRequest(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            this.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmHelpResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmHelpResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmHelpSchResultVO PrgmHelpSchResultVO;

        public retrievePrgmHelpResponse() {
        }

        public retrievePrgmHelpResponse(PrgmHelpSchResultVO PrgmHelpSchResultVO) {
            this.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmCSRInfoFromITMS", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmCSRInfoFromITMSRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmHelpSchCondiVO PrgmHelpSchCondiVO;

        public retrievePrgmCSRInfoFromITMSRequest() {
        }

        public retrievePrgmCSRInfoFromITMSRequest(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            this.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmCSRInfoFromITMSResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmCSRInfoFromITMSResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CsrInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CsrInfoVO[] CsrInfoVO;

        public retrievePrgmCSRInfoFromITMSResponse() {
        }

        public retrievePrgmCSRInfoFromITMSResponse(CsrInfoVO[] CsrInfoVO) {
            this.CsrInfoVO = CsrInfoVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmItem", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmItemRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmHelpSchCondiVO PrgmHelpSchCondiVO;

        public retrievePrgmItemRequest() {
        }

        public retrievePrgmItemRequest(PrgmHelpSchCondiVO PrgmHelpSchCondiVO) {
            this.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePrgmItemResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePrgmItemResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PrgmItemVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmItemVO[] PrgmItemVO;

        public retrievePrgmItemResponse() {
        }

        public retrievePrgmItemResponse(PrgmItemVO[] PrgmItemVO) {
            this.PrgmItemVO = PrgmItemVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="savePrgmHelp", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class savePrgmHelpRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmHelpSchResultVO PrgmHelpSchResultVO;

        public savePrgmHelpRequest() {
        }

        public savePrgmHelpRequest(PrgmHelpSchResultVO PrgmHelpSchResultVO) {
            this.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="savePrgmHelpResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class savePrgmHelpResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;

        public savePrgmHelpResponse() {
        }

        public savePrgmHelpResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizKnowlMenuTree", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizKnowlMenuTreeRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuVO BizKnowlMenuVO;

        public retrieveBizKnowlMenuTreeRequest() {
        }

        public retrieveBizKnowlMenuTreeRequest(BizKnowlMenuVO BizKnowlMenuVO) {
            this.BizKnowlMenuVO = BizKnowlMenuVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizKnowlMenuTreeResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizKnowlMenuTreeResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;

        public retrieveBizKnowlMenuTreeResponse() {
        }

        public retrieveBizKnowlMenuTreeResponse(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registBizKnowlMenuRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;

        public registBizKnowlMenuRequest() {
        }

        public registBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registBizKnowlMenuResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;

        public registBizKnowlMenuResponse() {
        }

        public registBizKnowlMenuResponse(int @int) {
            this.@int = @int;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateBizKnowlMenuRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;

        public updateBizKnowlMenuRequest() {
        }

        public updateBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateBizKnowlMenuResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;

        public updateBizKnowlMenuResponse() {
        }

        public updateBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="moveBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class moveBizKnowlMenuRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;

        public moveBizKnowlMenuRequest() {
        }

        public moveBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="moveBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class moveBizKnowlMenuResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;

        public moveBizKnowlMenuResponse() {
        }

        public moveBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteBizKnowlMenuRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;

        public deleteBizKnowlMenuRequest() {
        }

        public deleteBizKnowlMenuRequest(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteBizKnowlMenuResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;

        public deleteBizKnowlMenuResponse() {
        }

        public deleteBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBizKnowl", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveBizKnowlRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BizKnowlVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlVO[] BizKnowlVO;

        public saveBizKnowlRequest() {
        }

        public saveBizKnowlRequest(BizKnowlVO[] BizKnowlVO) {
            this.BizKnowlVO = BizKnowlVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBizKnowlResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveBizKnowlResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;

        public saveBizKnowlResponse() {
        }

        public saveBizKnowlResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizKnowl", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizKnowlRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO;

        public retrieveBizKnowlRequest() {
        }

        public retrieveBizKnowlRequest(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            this.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizKnowlResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizKnowlResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BizKnowlVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlVO[] BizKnowlVO;

        public retrieveBizKnowlResponse() {
        }

        public retrieveBizKnowlResponse(BizKnowlVO[] BizKnowlVO) {
            this.BizKnowlVO = BizKnowlVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptBizKnowlMenuPrgm", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptBizKnowlMenuPrgmRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO;

        public retrieveDeptBizKnowlMenuPrgmRequest() {
        }

        public retrieveDeptBizKnowlMenuPrgmRequest(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            this.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveChargerPrgmList", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveChargerPrgmListRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;

        public retrieveChargerPrgmListRequest() {
        }

        public retrieveChargerPrgmListRequest(string String) {
            this.String = String;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="savePrgmChargerListResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class savePrgmChargerListResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;

        public savePrgmChargerListResponse() {
        }

        public savePrgmChargerListResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
