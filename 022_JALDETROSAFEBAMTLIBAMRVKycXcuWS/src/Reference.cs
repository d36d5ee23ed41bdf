namespace JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="inputKycXcuResponse", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class inputKycXcuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycXcuResultVO KycXcuResultVO;
        
        public inputKycXcuResponse() {
        }
        
        public inputKycXcuResponse(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycXcuResultVO KycXcuResultVO) {
            this.KycXcuResultVO = KycXcuResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="valuateCustRiskResponse", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class valuateCustRiskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycWlCompareVO KycWlCompareVO;
        
        public valuateCustRiskResponse() {
        }
        
        public valuateCustRiskResponse(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycWlCompareVO KycWlCompareVO) {
            this.KycWlCompareVO = KycWlCompareVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveIndentirYn", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class saveIndentirYnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("KycWlCompareListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycWlCompareListVO[] KycWlCompareListVO;
        
        public saveIndentirYnRequest() {
        }
        
        public saveIndentirYnRequest(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycWlCompareListVO[] KycWlCompareListVO) {
            this.KycWlCompareListVO = KycWlCompareListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveIndentirYnResponse", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class saveIndentirYnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycXcuResultVO KycXcuResultVO;
        
        public saveIndentirYnResponse() {
        }
        
        public saveIndentirYnResponse(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycXcuResultVO KycXcuResultVO) {
            this.KycXcuResultVO = KycXcuResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="saveAddInfo", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class saveAddInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.kycDetailcAddInfoVO kycDetailcAddInfoVO;
        
        public saveAddInfoRequest() {
        }
        
        public saveAddInfoRequest(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.kycDetailcAddInfoVO kycDetailcAddInfoVO) {
            this.kycDetailcAddInfoVO = kycDetailcAddInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveKycObjDetailsCallout", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class retrieveKycObjDetailsCalloutRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.kycObjDetailsCalloutVO kycObjDetailsCalloutVO;
        
        public retrieveKycObjDetailsCalloutRequest() {
        }
        
        public retrieveKycObjDetailsCalloutRequest(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.kycObjDetailsCalloutVO kycObjDetailsCalloutVO) {
            this.kycObjDetailsCalloutVO = kycObjDetailsCalloutVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveKycObjDetailsCalloutResponse", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class retrieveKycObjDetailsCalloutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("kycObjDetailsCalloutVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.kycObjDetailsCalloutVO[] kycObjDetailsCalloutVO;
        
        public retrieveKycObjDetailsCalloutResponse() {
        }
        
        public retrieveKycObjDetailsCalloutResponse(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.kycObjDetailsCalloutVO[] kycObjDetailsCalloutVO) {
            this.kycObjDetailsCalloutVO = kycObjDetailsCalloutVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="retrieveKycIndtpXcuResponse", WrapperNamespace="http://ws.cust.amrv.bam.safe.jaldetro/")]
    public partial class retrieveKycIndtpXcuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("KycIndtpDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycIndtpDetailsVO[] KycIndtpDetailsVO;
        
        public retrieveKycIndtpXcuResponse() {
        }
        
        public retrieveKycIndtpXcuResponse(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.KycIndtpDetailsVO[] KycIndtpDetailsVO) {
            this.KycIndtpDetailsVO = KycIndtpDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="AMRV.KycXcuWSPortType", Namespace="http://ws.cust.amrv.bam.safe.jaldetro/", ConfigurationName="AMRV.KycXcuWS.AMRVKycXcuWSPortType")]
    public interface AMRVKycXcuWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.inputKycReqResponse inputKycReq(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.inputKycReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KycXcuVO")]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.retrieveKycXcuResponse retrieveKycXcu(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.retrieveKycXcuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KycXcuResultVO")]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.inputKycXcuResponse inputKycXcu(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.inputKycXcuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KycWlCompareVO")]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.valuateCustRiskResponse valuateCustRisk(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.valuateCustRiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KycXcuResultVO")]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.saveIndentirYnResponse saveIndentirYn(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.saveIndentirYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KycXcuResultVO")]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.saveAddInfoResponse saveAddInfo(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.saveAddInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.retrieveKycObjDetailsCalloutResponse retrieveKycObjDetailsCallout(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.retrieveKycObjDetailsCalloutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KycIndtpDetailsVO")]
        JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.retrieveKycIndtpXcuResponse retrieveKycIndtpXcu(JALDETRO.SAFE.BAM.TLIB.AMRV.KycXcuWS.retrieveKycIndtpXcuRequest request);
    }
}
