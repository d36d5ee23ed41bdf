namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAutoInformMsgListResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveAutoInformMsgListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public retrieveAutoInformMsgListResponse() {
        }
        
        public retrieveAutoInformMsgListResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDirectInformMsg", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveDirectInformMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public saveDirectInformMsgRequest() {
        }
        
        public saveDirectInformMsgRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDirectInformMsg", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveDirectInformMsgRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO;
        
        public retrieveDirectInformMsgRequest() {
        }
        
        public retrieveDirectInformMsgRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            this.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDirectInformMsgResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveDirectInformMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public retrieveDirectInformMsgResponse() {
        }
        
        public retrieveDirectInformMsgResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDirectInformRegiSeq", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveDirectInformRegiSeqRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO;
        
        public retrieveDirectInformRegiSeqRequest() {
        }
        
        public retrieveDirectInformRegiSeqRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            this.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retriveAutoMessageChargrEmpnoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retriveAutoMessageChargrEmpnoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AuthInformMsgChargrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgChargrVO[] AuthInformMsgChargrVO;
        
        public retriveAutoMessageChargrEmpnoResponse() {
        }
        
        public retriveAutoMessageChargrEmpnoResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgChargrVO[] AuthInformMsgChargrVO) {
            this.AuthInformMsgChargrVO = AuthInformMsgChargrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retriveAutoMessageChargrEmpno", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retriveAutoMessageChargrEmpnoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO;
        
        public retriveAutoMessageChargrEmpnoRequest() {
        }
        
        public retriveAutoMessageChargrEmpnoRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO) {
            this.AutoInformMsgChargrCondiVO = AutoInformMsgChargrCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMemLoginPwdForUnSafesysUser", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class updateMemLoginPwdForUnSafesysUserRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiCustMemLoginPwdAltMngtVO IndiCustMemLoginPwdAltMngtVO;
        
        public updateMemLoginPwdForUnSafesysUserRequest() {
        }
        
        public updateMemLoginPwdForUnSafesysUserRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiCustMemLoginPwdAltMngtVO IndiCustMemLoginPwdAltMngtVO) {
            this.IndiCustMemLoginPwdAltMngtVO = IndiCustMemLoginPwdAltMngtVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAutoInformRegiSeqDupCheckResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveAutoInformRegiSeqDupCheckResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO AutoInformMsgRegiUbSchResultVO;
        
        public retrieveAutoInformRegiSeqDupCheckResponse() {
        }
        
        public retrieveAutoInformRegiSeqDupCheckResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMemLoginIDByCustNmSsnoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveMemLoginIDByCustNmSsnoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String;
        
        public retrieveMemLoginIDByCustNmSsnoResponse() {
        }
        
        public retrieveMemLoginIDByCustNmSsnoResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMemLoginIDByCustNmSsno2", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveMemLoginIDByCustNmSsno2Request {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO;
        
        public retrieveMemLoginIDByCustNmSsno2Request() {
        }
        
        public retrieveMemLoginIDByCustNmSsno2Request(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            this.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMemLoginIDByCustNmSsno2Response", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveMemLoginIDByCustNmSsno2Response {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String;
        
        public retrieveMemLoginIDByCustNmSsno2Response() {
        }
        
        public retrieveMemLoginIDByCustNmSsno2Response(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustnoByFrinerPostagtAcnoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveCustnoByFrinerPostagtAcnoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String;
        
        public retrieveCustnoByFrinerPostagtAcnoResponse() {
        }
        
        public retrieveCustnoByFrinerPostagtAcnoResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustnoByEmailFrinerPostagtAcno", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveCustnoByEmailFrinerPostagtAcnoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO;
        
        public retrieveCustnoByEmailFrinerPostagtAcnoRequest() {
        }
        
        public retrieveCustnoByEmailFrinerPostagtAcnoRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            this.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMemLoginIDByCustNmEmailCellpResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveMemLoginIDByCustNmEmailCellpResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.MemLoginIDByCustNmEmailCellpVO MemLoginIDByCustNmEmailCellpVO;
        
        public retrieveMemLoginIDByCustNmEmailCellpResponse() {
        }
        
        public retrieveMemLoginIDByCustNmEmailCellpResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.MemLoginIDByCustNmEmailCellpVO MemLoginIDByCustNmEmailCellpVO) {
            this.MemLoginIDByCustNmEmailCellpVO = MemLoginIDByCustNmEmailCellpVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDirectInformRegiSeqDupCheck", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveDirectInformRegiSeqDupCheckRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO;
        
        public retrieveDirectInformRegiSeqDupCheckRequest() {
        }
        
        public retrieveDirectInformRegiSeqDupCheckRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            this.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDirectInformRegiSeqDupCheckResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveDirectInformRegiSeqDupCheckResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO AutoInformMsgRegiUbSchResultVO;
        
        public retrieveDirectInformRegiSeqDupCheckResponse() {
        }
        
        public retrieveDirectInformRegiSeqDupCheckResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
}
