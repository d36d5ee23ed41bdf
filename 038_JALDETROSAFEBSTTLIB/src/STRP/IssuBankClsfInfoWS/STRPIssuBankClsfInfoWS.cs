namespace JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveIssuBankClsfDetails", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveIssuBankClsfDetailsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("IssuBankClsfSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public IssuBankClsfSchResultVO[] IssuBankClsfSchResultVO;
        
        public saveIssuBankClsfDetailsRequest() {
        }
        
        public saveIssuBankClsfDetailsRequest(IssuBankClsfSchResultVO[] IssuBankClsfSchResultVO) {
            this.IssuBankClsfSchResultVO = IssuBankClsfSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveIssuBankClsfDetailsResponse", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveIssuBankClsfDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public saveIssuBankClsfDetailsResponse() {
        }
        
        public saveIssuBankClsfDetailsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveKsicCd", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveKsicCdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public IssuBankClsfSchCondiVO IssuBankClsfSchCondiVO;
        
        public retrieveKsicCdRequest() {
        }
        
        public retrieveKsicCdRequest(IssuBankClsfSchCondiVO IssuBankClsfSchCondiVO) {
            this.IssuBankClsfSchCondiVO = IssuBankClsfSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveKsicCdResponse", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveKsicCdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public IssuBankClsfSchResultVO IssuBankClsfSchResultVO;
        
        public retrieveKsicCdResponse() {
        }
        
        public retrieveKsicCdResponse(IssuBankClsfSchResultVO IssuBankClsfSchResultVO) {
            this.IssuBankClsfSchResultVO = IssuBankClsfSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveInvstrIndtpDetails", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveInvstrIndtpDetailsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public InvstrIndtpSchCondiVO InvstrIndtpSchCondiVO;
        
        public retrieveInvstrIndtpDetailsRequest() {
        }
        
        public retrieveInvstrIndtpDetailsRequest(InvstrIndtpSchCondiVO InvstrIndtpSchCondiVO) {
            this.InvstrIndtpSchCondiVO = InvstrIndtpSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveInvstrIndtpDetailsResponse", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveInvstrIndtpDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("InvstrIndtpSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InvstrIndtpSchResultVO[] InvstrIndtpSchResultVO;
        
        public retrieveInvstrIndtpDetailsResponse() {
        }
        
        public retrieveInvstrIndtpDetailsResponse(InvstrIndtpSchResultVO[] InvstrIndtpSchResultVO) {
            this.InvstrIndtpSchResultVO = InvstrIndtpSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveInvstrIndtpDetails", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveInvstrIndtpDetailsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("InvstrIndtpSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public InvstrIndtpSchResultVO[] InvstrIndtpSchResultVO;
        
        public saveInvstrIndtpDetailsRequest() {
        }
        
        public saveInvstrIndtpDetailsRequest(InvstrIndtpSchResultVO[] InvstrIndtpSchResultVO) {
            this.InvstrIndtpSchResultVO = InvstrIndtpSchResultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveInvstrIndtpDetailsResponse", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveInvstrIndtpDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public saveInvstrIndtpDetailsResponse() {
        }
        
        public saveInvstrIndtpDetailsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveInvstrKsicCd", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveInvstrKsicCdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public InvstrIndtpSchCondiVO InvstrIndtpSchCondiVO;
        
        public retrieveInvstrKsicCdRequest() {
        }
        
        public retrieveInvstrKsicCdRequest(InvstrIndtpSchCondiVO InvstrIndtpSchCondiVO) {
            this.InvstrIndtpSchCondiVO = InvstrIndtpSchCondiVO;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveInvstrKsicCdResponse", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveInvstrKsicCdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public InvstrIndtpSchResultVO InvstrIndtpSchResultVO;
        
        public retrieveInvstrKsicCdResponse() {
        }
        
        public retrieveInvstrKsicCdResponse(InvstrIndtpSchResultVO InvstrIndtpSchResultVO) {
            this.InvstrIndtpSchResultVO = InvstrIndtpSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="STRP.IssuBankClsfInfoWSPortType", Namespace="http://ws.info.strp.bst.safe.jaldetro/", ConfigurationName="STRP.IssuBankClsfInfoWS.STRPIssuBankClsfInfoWSPortType")]
    public interface STRPIssuBankClsfInfoWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuBankClsfSchResultVO")]
        JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveIssuBankClsfDetailsResponse retrieveIssuBankClsfDetails(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveIssuBankClsfDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.saveIssuBankClsfDetailsResponse saveIssuBankClsfDetails(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.saveIssuBankClsfDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuBankClsfSchResultVO")]
        JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveKsicCdResponse retrieveKsicCd(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveKsicCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="InvstrIndtpSchResultVO")]
        JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveInvstrIndtpDetailsResponse retrieveInvstrIndtpDetails(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveInvstrIndtpDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.saveInvstrIndtpDetailsResponse saveInvstrIndtpDetails(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.saveInvstrIndtpDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="InvstrIndtpSchResultVO")]
        JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveInvstrKsicCdResponse retrieveInvstrKsicCd(JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS.retrieveInvstrKsicCdRequest request);
    }
}
