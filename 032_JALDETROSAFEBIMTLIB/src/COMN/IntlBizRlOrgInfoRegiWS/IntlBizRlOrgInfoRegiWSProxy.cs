namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using JALDETRO.UIFramework.Infrastructure;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIntlBizRlOrgOneeaResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIntlBizRlOrgOneeaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.IntlBizRlOrgVO IntlBizRlOrgVO;
        
        public retrieveIntlBizRlOrgOneeaResponse() {
        }
        
        public retrieveIntlBizRlOrgOneeaResponse(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.IntlBizRlOrgVO IntlBizRlOrgVO) {
            this.IntlBizRlOrgVO = IntlBizRlOrgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBicOrgNm", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBicOrgNmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;
        
        public retrieveBicOrgNmRequest() {
        }
        
        public retrieveBicOrgNmRequest(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBicOrgNmResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBicOrgNmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.BicOrgVO BicOrgVO;
        
        public retrieveBicOrgNmResponse() {
        }
        
        public retrieveBicOrgNmResponse(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.BicOrgVO BicOrgVO) {
            this.BicOrgVO = BicOrgVO;
        }
    }
    
#if THIN_PORT_TYPE_COPY
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface COMNIntlBizRlOrgInfoRegiWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeResponse retrieveIntlBizRlOrgInfoNoRnge(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboResponse retrieveIntlBizRlOrgcombo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmResponse retrieveIntlBizNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmResponse retrieveIntlBizRlOrgNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoResponse retrieveIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoResponse inputIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoResponse updateIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoResponse deleteIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoResponse searchNoRelco(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoResponse searchNmRelco(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaResponse retrieveIntlBizRlOrgOneea(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmResponse retrieveBicOrgNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmRequest request);
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMNIntlBizRlOrgInfoRegiWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType>, JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType {
        
        public COMNIntlBizRlOrgInfoRegiWSPortTypeClient() {
        }
        
        public COMNIntlBizRlOrgInfoRegiWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIntlBizRlOrgInfoRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIntlBizRlOrgInfoRegiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIntlBizRlOrgInfoRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveIntlBizRlOrgInfoNoRnge(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest request) {
            return base.Channel.retrieveIntlBizRlOrgInfoNoRnge(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiDetailsVO retrieveIntlBizRlOrgInfoNoRnge(string String) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoNoRngeResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveIntlBizRlOrgInfoNoRnge(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveIntlBizRlOrgcombo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboRequest request) {
            return base.Channel.retrieveIntlBizRlOrgcombo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.IntlBizRlOrgComboDetailsVO[] retrieveIntlBizRlOrgcombo(string String) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgcomboResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveIntlBizRlOrgcombo(inValue);
            return retVal.IntlBizRlOrgComboDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveIntlBizNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmRequest request) {
            return base.Channel.retrieveIntlBizNm(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiDetailsVO[] retrieveIntlBizNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiDetailsVO RelcoRegiDetailsVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmRequest();
            inValue.RelcoRegiDetailsVO = RelcoRegiDetailsVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizNmResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveIntlBizNm(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveIntlBizRlOrgNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmRequest request) {
            return base.Channel.retrieveIntlBizRlOrgNm(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoInqiCondiVO[] retrieveIntlBizRlOrgNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoInqiCondiVO RelcoInqiCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmRequest();
            inValue.RelcoInqiCondiVO = RelcoInqiCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgNmResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveIntlBizRlOrgNm(inValue);
            return retVal.RelcoInqiCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoRequest request) {
            return base.Channel.retrieveIntlBizRlOrgInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiDetailsVO[] retrieveIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoInqiCondiVO RelcoInqiCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoRequest();
            inValue.RelcoInqiCondiVO = RelcoInqiCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveIntlBizRlOrgInfo(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.inputIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoRequest request) {
            return base.Channel.inputIntlBizRlOrgInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.DefaultVO inputIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiInfoVO RelcoRegiInfoVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoRequest();
            inValue.RelcoRegiInfoVO = RelcoRegiInfoVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.inputIntlBizRlOrgInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).inputIntlBizRlOrgInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.updateIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoRequest request) {
            return base.Channel.updateIntlBizRlOrgInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.DefaultVO updateIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiInfoVO RelcoRegiInfoVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoRequest();
            inValue.RelcoRegiInfoVO = RelcoRegiInfoVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.updateIntlBizRlOrgInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).updateIntlBizRlOrgInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.deleteIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoRequest request) {
            return base.Channel.deleteIntlBizRlOrgInfo(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.DefaultVO deleteIntlBizRlOrgInfo(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoInqiCondiVO RelcoInqiCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoRequest();
            inValue.RelcoInqiCondiVO = RelcoInqiCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.deleteIntlBizRlOrgInfoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).deleteIntlBizRlOrgInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.searchNoRelco(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoRequest request) {
            return base.Channel.searchNoRelco(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiDetailsVO[] searchNoRelco(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoSrchCondiVO RelcoSrchCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoRequest();
            inValue.RelcoSrchCondiVO = RelcoSrchCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNoRelcoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).searchNoRelco(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.searchNmRelco(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoRequest request) {
            return base.Channel.searchNmRelco(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoRegiDetailsVO[] searchNmRelco(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.RelcoSrchCondiVO RelcoSrchCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoRequest();
            inValue.RelcoSrchCondiVO = RelcoSrchCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.searchNmRelcoResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).searchNmRelco(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveIntlBizRlOrgOneea(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaRequest request) {
            return base.Channel.retrieveIntlBizRlOrgOneea(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.IntlBizRlOrgVO retrieveIntlBizRlOrgOneea(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.IntlBizRlOrgSchCondiVO IntlBizRlOrgSchCondiVO) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaRequest();
            inValue.IntlBizRlOrgSchCondiVO = IntlBizRlOrgSchCondiVO;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveIntlBizRlOrgOneeaResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveIntlBizRlOrgOneea(inValue);
            return retVal.IntlBizRlOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmResponse JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType.retrieveBicOrgNm(JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmRequest request) {
            return base.Channel.retrieveBicOrgNm(request);
        }
        
        public JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.BicOrgVO retrieveBicOrgNm(string String) {
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmRequest inValue = new JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.retrieveBicOrgNmResponse retVal = ((JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType)(this)).retrieveBicOrgNm(inValue);
            return retVal.BicOrgVO;
        }
    }
}
