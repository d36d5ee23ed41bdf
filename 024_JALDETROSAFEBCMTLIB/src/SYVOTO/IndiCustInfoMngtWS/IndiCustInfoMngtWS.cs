namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retriveAutoInformMsgAddEmp", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retriveAutoInformMsgAddEmpRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO;
        
        public retriveAutoInformMsgAddEmpRequest() {
        }
        
        public retriveAutoInformMsgAddEmpRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO) {
            this.AutoInformMsgChargrCondiVO = AutoInformMsgChargrCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retriveAutoInformMsgAddEmpResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retriveAutoInformMsgAddEmpResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgAddEmpVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgAddEmpVO[] AutoInformMsgAddEmpVO;
        
        public retriveAutoInformMsgAddEmpResponse() {
        }
        
        public retriveAutoInformMsgAddEmpResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgAddEmpVO[] AutoInformMsgAddEmpVO) {
            this.AutoInformMsgAddEmpVO = AutoInformMsgAddEmpVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCustPwdAltInfo", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIndiCustPwdAltInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO;
        
        public retrieveIndiCustPwdAltInfoRequest() {
        }
        
        public retrieveIndiCustPwdAltInfoRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            this.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCustPwdAltInfoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIndiCustPwdAltInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiCustPwdAltInfoVO IndiCustPwdAltInfoVO;
        
        public retrieveIndiCustPwdAltInfoResponse() {
        }
        
        public retrieveIndiCustPwdAltInfoResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiCustPwdAltInfoVO IndiCustPwdAltInfoVO) {
            this.IndiCustPwdAltInfoVO = IndiCustPwdAltInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAutoInformMsgSupaDept", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateAutoInformMsgSupaDeptRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public updateAutoInformMsgSupaDeptRequest() {
        }
        
        public updateAutoInformMsgSupaDeptRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAutoInformMsgSupaDeptResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateAutoInformMsgSupaDeptResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.DefaultVO DefaultVO;
        
        public updateAutoInformMsgSupaDeptResponse() {
        }
        
        public updateAutoInformMsgSupaDeptResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateCustInfoAltHistPwdResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateCustInfoAltHistPwdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.DefaultVO DefaultVO;
        
        public updateCustInfoAltHistPwdResponse() {
        }
        
        public updateCustInfoAltHistPwdResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="decryptSsno", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class decryptSsnoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public decryptSsnoRequest() {
        }
        
        public decryptSsnoRequest(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="decryptSsnoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class decryptSsnoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public decryptSsnoResponse() {
        }
        
        public decryptSsnoResponse(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDirectInformMsgSupaDept", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateDirectInformMsgSupaDeptRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public updateDirectInformMsgSupaDeptRequest() {
        }
        
        public updateDirectInformMsgSupaDeptRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="encryptPwd", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class encryptPwdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public encryptPwdRequest() {
        }
        
        public encryptPwdRequest(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="reconfirmRealNameResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class reconfirmRealNameResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String;
        
        public reconfirmRealNameResponse() {
        }
        
        public reconfirmRealNameResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="encryptSsno", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class encryptSsnoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public encryptSsnoRequest() {
        }
        
        public encryptSsnoRequest(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendCertNo", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class sendCertNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO;
        
        public sendCertNoRequest() {
        }
        
        public sendCertNoRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            this.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendCertNoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class sendCertNoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public sendCertNoResponse() {
        }
        
        public sendCertNoResponse(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveMemLoginPwdAltDfer", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveMemLoginPwdAltDferRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO;
        
        public saveMemLoginPwdAltDferRequest() {
        }
        
        public saveMemLoginPwdAltDferRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            this.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiInfo", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIndiInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO;
        
        public retrieveIndiInfoRequest() {
        }
        
        public retrieveIndiInfoRequest(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            this.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNewPwd", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateNewPwdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public string String;
        
        public updateNewPwdRequest() {
        }
        
        public updateNewPwdRequest(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveIndiInfoResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveIndiInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.DefaultVO DefaultVO;
        
        public saveIndiInfoResponse() {
        }
        
        public saveIndiInfoResponse(JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
