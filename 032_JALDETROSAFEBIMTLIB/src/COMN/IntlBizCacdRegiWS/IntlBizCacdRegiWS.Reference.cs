namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBizdivInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteBizdivInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DtailBizdivInputVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivInputVO[] DtailBizdivInputVO;
        
        public deleteBizdivInfoRequest() {
        }
        
        public deleteBizdivInfoRequest(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivInputVO[] DtailBizdivInputVO) {
            this.DtailBizdivInputVO = DtailBizdivInputVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBizdivInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteBizdivInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO DefaultVO;
        
        public deleteBizdivInfoResponse() {
        }
        
        public deleteBizdivInfoResponse(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAgentDetailsInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class retrieveAgentDetailsInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchCondiVO AgentSearchCondiVO;
        
        public retrieveAgentDetailsInfoRequest() {
        }
        
        public retrieveAgentDetailsInfoRequest(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchCondiVO AgentSearchCondiVO) {
            this.AgentSearchCondiVO = AgentSearchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAgentDetailsInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class retrieveAgentDetailsInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AgentSearchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchDetailsVO[] AgentSearchDetailsVO;
        
        public retrieveAgentDetailsInfoResponse() {
        }
        
        public retrieveAgentDetailsInfoResponse(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchDetailsVO[] AgentSearchDetailsVO) {
            this.AgentSearchDetailsVO = AgentSearchDetailsVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncecoMofnoInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class retrieveFncecoMofnoInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchCondiVO AgentSearchCondiVO;
        
        public retrieveFncecoMofnoInfoRequest() {
        }
        
        public retrieveFncecoMofnoInfoRequest(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchCondiVO AgentSearchCondiVO) {
            this.AgentSearchCondiVO = AgentSearchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncecoMofnoInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class retrieveFncecoMofnoInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AgentSearchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchDetailsVO[] AgentSearchDetailsVO;
        
        public retrieveFncecoMofnoInfoResponse() {
        }
        
        public retrieveFncecoMofnoInfoResponse(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchDetailsVO[] AgentSearchDetailsVO) {
            this.AgentSearchDetailsVO = AgentSearchDetailsVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecSetlTmnAcnoYn", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class retrieveFrsecSetlTmnAcnoYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizRlOrgSchCondiVO IntlBizRlOrgSchCondiVO;
        
        public retrieveFrsecSetlTmnAcnoYnRequest() {
        }
        
        public retrieveFrsecSetlTmnAcnoYnRequest(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizRlOrgSchCondiVO IntlBizRlOrgSchCondiVO) {
            this.IntlBizRlOrgSchCondiVO = IntlBizRlOrgSchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecSetlTmnAcnoYnResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class retrieveFrsecSetlTmnAcnoYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.ClosTimeSchCondiVO ClosTimeSchCondiVO;
        
        public retrieveFrsecSetlTmnAcnoYnResponse() {
        }
        
        public retrieveFrsecSetlTmnAcnoYnResponse(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.ClosTimeSchCondiVO ClosTimeSchCondiVO) {
            this.ClosTimeSchCondiVO = ClosTimeSchCondiVO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMNIntlBizCacdRegiWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType>, JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType {

        public COMNIntlBizCacdRegiWSPortTypeClient() {
        }

        public COMNIntlBizCacdRegiWSPortTypeClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public COMNIntlBizCacdRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public COMNIntlBizCacdRegiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public COMNIntlBizCacdRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizRlOrgInfoNoRngeResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveIntlBizRlOrgInfoNoRnge(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest request) {
            return base.Channel.retrieveIntlBizRlOrgInfoNoRnge(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO retrieveIntlBizRlOrgInfoNoRnge(string String) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizRlOrgInfoNoRngeResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveIntlBizRlOrgInfoNoRnge(inValue);
            return retVal.IntlBizCacdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCondiInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveIntlBizCondiInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCondiInfoRequest request) {
            return base.Channel.retrieveIntlBizCondiInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdCondiVO[] retrieveIntlBizCondiInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCondiInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCondiInfoRequest();
            inValue.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCondiInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveIntlBizCondiInfo(inValue);
            return retVal.IntlBizCacdCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveMidCodeInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeInfoRequest request) {
            return base.Channel.retrieveMidCodeInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO[] retrieveMidCodeInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO IntlBizCacdDetailsVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeInfoRequest();
            inValue.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveMidCodeInfo(inValue);
            return retVal.IntlBizCacdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveBizdiv(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivRequest request) {
            return base.Channel.retrieveBizdiv(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivListVO[] retrieveBizdiv(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivCondiVO DtailBizdivCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivRequest();
            inValue.DtailBizdivCondiVO = DtailBizdivCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveBizdiv(inValue);
            return retVal.DtailBizdivListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivInfoRequest request) {
            return base.Channel.retrieveBizdivInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivListVO[] retrieveBizdivInfo(string String) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivInfoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveBizdivInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveBizdivInfo(inValue);
            return retVal.DtailBizdivListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizDivInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveIntlBizDivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizDivInfoRequest request) {
            return base.Channel.retrieveIntlBizDivInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdCondiVO[] retrieveIntlBizDivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizDivInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizDivInfoRequest();
            inValue.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizDivInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveIntlBizDivInfo(inValue);
            return retVal.IntlBizCacdCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCacdInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCacdInfoRequest request) {
            return base.Channel.retrieveIntlBizCacdInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO[] retrieveIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCacdInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCacdInfoRequest();
            inValue.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveIntlBizCacdInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveIntlBizCacdInfo(inValue);
            return retVal.IntlBizCacdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDetailInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveMidCodeDetailInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDetailInfoRequest request) {
            return base.Channel.retrieveMidCodeDetailInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO[] retrieveMidCodeDetailInfo(string String) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDetailInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDetailInfoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDetailInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveMidCodeDetailInfo(inValue);
            return retVal.IntlBizCacdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDoubleClickDetailInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveMidCodeDoubleClickDetailInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDoubleClickDetailInfoRequest request) {
            return base.Channel.retrieveMidCodeDoubleClickDetailInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO[] retrieveMidCodeDoubleClickDetailInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdCondiVO IntlBizCacdCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDoubleClickDetailInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDoubleClickDetailInfoRequest();
            inValue.IntlBizCacdCondiVO = IntlBizCacdCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveMidCodeDoubleClickDetailInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveMidCodeDoubleClickDetailInfo(inValue);
            return retVal.IntlBizCacdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registIntlBizCacdInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.registIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registIntlBizCacdInfoRequest request) {
            return base.Channel.registIntlBizCacdInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO registIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDetailsVO IntlBizCacdDetailsVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registIntlBizCacdInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registIntlBizCacdInfoRequest();
            inValue.IntlBizCacdDetailsVO = IntlBizCacdDetailsVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registIntlBizCacdInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).registIntlBizCacdInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registBizdivInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.registBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registBizdivInfoRequest request) {
            return base.Channel.registBizdivInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO registBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivInputVO[] DtailBizdivInputVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registBizdivInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registBizdivInfoRequest();
            inValue.DtailBizdivInputVO = DtailBizdivInputVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.registBizdivInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).registBizdivInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateIntlBizCacdInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.updateIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateIntlBizCacdInfoRequest request) {
            return base.Channel.updateIntlBizCacdInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO updateIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdRegiVO IntlBizCacdRegiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateIntlBizCacdInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateIntlBizCacdInfoRequest();
            inValue.IntlBizCacdRegiVO = IntlBizCacdRegiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateIntlBizCacdInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).updateIntlBizCacdInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateBizdivInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.updateBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateBizdivInfoRequest request) {
            return base.Channel.updateBizdivInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO updateBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivListVO DtailBizdivListVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateBizdivInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateBizdivInfoRequest();
            inValue.DtailBizdivListVO = DtailBizdivListVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.updateBizdivInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).updateBizdivInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteIntlBizCacdInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.deleteIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteIntlBizCacdInfoRequest request) {
            return base.Channel.deleteIntlBizCacdInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO deleteIntlBizCacdInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizCacdDeleteCondiVO IntlBizCacdDeleteCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteIntlBizCacdInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteIntlBizCacdInfoRequest();
            inValue.IntlBizCacdDeleteCondiVO = IntlBizCacdDeleteCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteIntlBizCacdInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).deleteIntlBizCacdInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteBizdivInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.deleteBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteBizdivInfoRequest request) {
            return base.Channel.deleteBizdivInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DefaultVO deleteBizdivInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.DtailBizdivInputVO[] DtailBizdivInputVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteBizdivInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteBizdivInfoRequest();
            inValue.DtailBizdivInputVO = DtailBizdivInputVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.deleteBizdivInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).deleteBizdivInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveAgentDetailsInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveAgentDetailsInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveAgentDetailsInfoRequest request) {
            return base.Channel.retrieveAgentDetailsInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchDetailsVO[] retrieveAgentDetailsInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchCondiVO AgentSearchCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveAgentDetailsInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveAgentDetailsInfoRequest();
            inValue.AgentSearchCondiVO = AgentSearchCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveAgentDetailsInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveAgentDetailsInfo(inValue);
            return retVal.AgentSearchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFncecoMofnoInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveFncecoMofnoInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFncecoMofnoInfoRequest request) {
            return base.Channel.retrieveFncecoMofnoInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchDetailsVO[] retrieveFncecoMofnoInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.AgentSearchCondiVO AgentSearchCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFncecoMofnoInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFncecoMofnoInfoRequest();
            inValue.AgentSearchCondiVO = AgentSearchCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFncecoMofnoInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveFncecoMofnoInfo(inValue);
            return retVal.AgentSearchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFrsecSetlTmnAcnoYnResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType.retrieveFrsecSetlTmnAcnoYn(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFrsecSetlTmnAcnoYnRequest request) {
            return base.Channel.retrieveFrsecSetlTmnAcnoYn(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.ClosTimeSchCondiVO retrieveFrsecSetlTmnAcnoYn(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizRlOrgSchCondiVO IntlBizRlOrgSchCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFrsecSetlTmnAcnoYnRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFrsecSetlTmnAcnoYnRequest();
            inValue.IntlBizRlOrgSchCondiVO = IntlBizRlOrgSchCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.retrieveFrsecSetlTmnAcnoYnResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType)(this)).retrieveFrsecSetlTmnAcnoYn(inValue);
            return retVal.ClosTimeSchCondiVO;
        }
    }
}
