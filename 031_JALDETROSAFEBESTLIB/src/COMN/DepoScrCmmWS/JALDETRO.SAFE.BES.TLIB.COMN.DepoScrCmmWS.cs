namespace JALDETRO.SAFE.BES.TLIB.COMN.DepoScrCmmWS {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// COMNDepoScrCmmWS
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.DepoScrCmmWSPortType", Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName="COMN.DepoScrCmmWS.COMNDepoScrCmmWSPortType")]
    public interface COMNDepoScrCmmWSPortType {
        /// <summary>
        /// 계좌부 검증
        /// </summary>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcVerfResultVO")]
        requestAcVerfResponse requestAcVerf(requestAcVerfRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCdVerfResultVO")]
        validateFundCdResponse validateFundCd(validateFundCdRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCdVerfResultVO")]
        validateFundCustNoResponse validateFundCustNo(validateFundCustNoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnVerfInfoVO")]
        requestSecnVerfResponse requestSecnVerf(requestSecnVerfRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeporAcbookRemSumVO")]
        requestDeporAcbookRemSchResponse requestDeporAcbookRemSch(requestDeporAcbookRemSchRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundLdgrRemSumVO")]
        requestFundLdgrRemResponse requestFundLdgrRem(requestFundLdgrRemRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecRsnumVerfResultVO")]
        requestSecRsnumVerfResponse requestSecRsnumVerf(requestSecRsnumVerfRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestAcVerf", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestAcVerfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AcVerfVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcVerfVO")]
        public AcVerfVO AcVerfVO;
        
        public requestAcVerfRequest() {
        }
        
        public requestAcVerfRequest(AcVerfVO AcVerfVO) {
            this.AcVerfVO = AcVerfVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestAcVerfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AcVerfResultVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcVerfResultVO")]
        public AcVerfResultVO AcVerfResultVO;
        
        public requestAcVerfResponse() {
        }
        
        public requestAcVerfResponse(AcVerfResultVO AcVerfResultVO) {
            this.AcVerfResultVO = AcVerfResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateFundCd", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class validateFundCdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FundCdVerfVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundCdVerfVO")]
        public FundCdVerfVO FundCdVerfVO;
        
        public validateFundCdRequest() {
        }
        
        public validateFundCdRequest(FundCdVerfVO FundCdVerfVO) {
            this.FundCdVerfVO = FundCdVerfVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class validateFundCdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FundCdVerfResultVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundCdVerfResultVO")]
        public FundCdVerfResultVO FundCdVerfResultVO;
        
        public validateFundCdResponse() {
        }
        
        public validateFundCdResponse(FundCdVerfResultVO FundCdVerfResultVO) {
            this.FundCdVerfResultVO = FundCdVerfResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateFundCustNo", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class validateFundCustNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FundCdVerfVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundCdVerfVO")]
        public FundCdVerfVO FundCdVerfVO;
        
        public validateFundCustNoRequest() {
        }
        
        public validateFundCustNoRequest(FundCdVerfVO FundCdVerfVO) {
            this.FundCdVerfVO = FundCdVerfVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class validateFundCustNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FundCdVerfResultVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundCdVerfResultVO")]
        public FundCdVerfResultVO FundCdVerfResultVO;
        
        public validateFundCustNoResponse() {
        }
        
        public validateFundCustNoResponse(FundCdVerfResultVO FundCdVerfResultVO) {
            this.FundCdVerfResultVO = FundCdVerfResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestSecnVerf", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestSecnVerfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SecnVerfVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnVerfVO")]
        public SecnVerfVO SecnVerfVO;
        
        public requestSecnVerfRequest() {
        }
        
        public requestSecnVerfRequest(SecnVerfVO SecnVerfVO) {
            this.SecnVerfVO = SecnVerfVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestSecnVerfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SecnVerfInfoVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnVerfInfoVO")]
        public SecnVerfInfoVO SecnVerfInfoVO;
        
        public requestSecnVerfResponse() {
        }
        
        public requestSecnVerfResponse(SecnVerfInfoVO SecnVerfInfoVO) {
            this.SecnVerfInfoVO = SecnVerfInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestDeporAcbookRemSch", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestDeporAcbookRemSchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeporAcbookRemSchCondiVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeporAcbookRemSchCondiVO")]
        public DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO;
        
        public requestDeporAcbookRemSchRequest() {
        }
        
        public requestDeporAcbookRemSchRequest(DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO) {
            this.DeporAcbookRemSchCondiVO = DeporAcbookRemSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestDeporAcbookRemSchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeporAcbookRemSumVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeporAcbookRemSumVO")]
        public DeporAcbookRemSumVO DeporAcbookRemSumVO;
        
        public requestDeporAcbookRemSchResponse() {
        }
        
        public requestDeporAcbookRemSchResponse(DeporAcbookRemSumVO DeporAcbookRemSumVO) {
            this.DeporAcbookRemSumVO = DeporAcbookRemSumVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestFundLdgrRem", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestFundLdgrRemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FundLdgrRemSchCondiVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundLdgrRemSchCondiVO")]
        public FundLdgrRemSchCondiVO FundLdgrRemSchCondiVO;
        
        public requestFundLdgrRemRequest() {
        }
        
        public requestFundLdgrRemRequest(FundLdgrRemSchCondiVO FundLdgrRemSchCondiVO) {
            this.FundLdgrRemSchCondiVO = FundLdgrRemSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestFundLdgrRemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FundLdgrRemSumVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundLdgrRemSumVO")]
        public FundLdgrRemSumVO FundLdgrRemSumVO;
        
        public requestFundLdgrRemResponse() {
        }
        
        public requestFundLdgrRemResponse(FundLdgrRemSumVO FundLdgrRemSumVO) {
            this.FundLdgrRemSumVO = FundLdgrRemSumVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestSecRsnumVerf", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestSecRsnumVerfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SecnVerfVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnVerfVO")]
        public SecnVerfVO SecnVerfVO;
        
        public requestSecRsnumVerfRequest() {
        }
        
        public requestSecRsnumVerfRequest(SecnVerfVO SecnVerfVO) {
            this.SecnVerfVO = SecnVerfVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestSecRsnumVerfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SecRsnumVerfResultVO", Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecRsnumVerfResultVO")]
        public SecRsnumVerfResultVO SecRsnumVerfResultVO;
        
        public requestSecRsnumVerfResponse() {
        }
        
        public requestSecRsnumVerfResponse(SecRsnumVerfResultVO SecRsnumVerfResultVO) {
            this.SecRsnumVerfResultVO = SecRsnumVerfResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface COMNDepoScrCmmWSPortTypeChannel : COMNDepoScrCmmWSPortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNDepoScrCmmWSPortTypeClient : System.ServiceModel.ClientBase<COMNDepoScrCmmWSPortType>, COMNDepoScrCmmWSPortType {
        
        public COMNDepoScrCmmWSPortTypeClient() {
        }
        
        public COMNDepoScrCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNDepoScrCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDepoScrCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNDepoScrCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestAcVerfResponse COMNDepoScrCmmWSPortType.requestAcVerf(requestAcVerfRequest request) {
            return base.Channel.requestAcVerf(request);
        }
        
        public AcVerfResultVO requestAcVerf(AcVerfVO AcVerfVO) {
            requestAcVerfRequest inValue = new requestAcVerfRequest();
            inValue.AcVerfVO = AcVerfVO;
            requestAcVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestAcVerf(inValue);
            return retVal.AcVerfResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateFundCdResponse COMNDepoScrCmmWSPortType.validateFundCd(validateFundCdRequest request) {
            return base.Channel.validateFundCd(request);
        }
        
        public FundCdVerfResultVO validateFundCd(FundCdVerfVO FundCdVerfVO) {
            validateFundCdRequest inValue = new validateFundCdRequest();
            inValue.FundCdVerfVO = FundCdVerfVO;
            validateFundCdResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).validateFundCd(inValue);
            return retVal.FundCdVerfResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateFundCustNoResponse COMNDepoScrCmmWSPortType.validateFundCustNo(validateFundCustNoRequest request) {
            return base.Channel.validateFundCustNo(request);
        }
        
        public FundCdVerfResultVO validateFundCustNo(FundCdVerfVO FundCdVerfVO) {
            validateFundCustNoRequest inValue = new validateFundCustNoRequest();
            inValue.FundCdVerfVO = FundCdVerfVO;
            validateFundCustNoResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).validateFundCustNo(inValue);
            return retVal.FundCdVerfResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestSecnVerfResponse COMNDepoScrCmmWSPortType.requestSecnVerf(requestSecnVerfRequest request) {
            return base.Channel.requestSecnVerf(request);
        }
        
        public SecnVerfInfoVO requestSecnVerf(SecnVerfVO SecnVerfVO) {
            requestSecnVerfRequest inValue = new requestSecnVerfRequest();
            inValue.SecnVerfVO = SecnVerfVO;
            requestSecnVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestSecnVerf(inValue);
            return retVal.SecnVerfInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestDeporAcbookRemSchResponse COMNDepoScrCmmWSPortType.requestDeporAcbookRemSch(requestDeporAcbookRemSchRequest request) {
            return base.Channel.requestDeporAcbookRemSch(request);
        }
        
        public DeporAcbookRemSumVO requestDeporAcbookRemSch(DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO) {
            requestDeporAcbookRemSchRequest inValue = new requestDeporAcbookRemSchRequest();
            inValue.DeporAcbookRemSchCondiVO = DeporAcbookRemSchCondiVO;
            requestDeporAcbookRemSchResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestDeporAcbookRemSch(inValue);
            return retVal.DeporAcbookRemSumVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestFundLdgrRemResponse COMNDepoScrCmmWSPortType.requestFundLdgrRem(requestFundLdgrRemRequest request) {
            return base.Channel.requestFundLdgrRem(request);
        }
        
        public FundLdgrRemSumVO requestFundLdgrRem(FundLdgrRemSchCondiVO FundLdgrRemSchCondiVO) {
            requestFundLdgrRemRequest inValue = new requestFundLdgrRemRequest();
            inValue.FundLdgrRemSchCondiVO = FundLdgrRemSchCondiVO;
            requestFundLdgrRemResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestFundLdgrRem(inValue);
            return retVal.FundLdgrRemSumVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestSecRsnumVerfResponse COMNDepoScrCmmWSPortType.requestSecRsnumVerf(requestSecRsnumVerfRequest request) {
            return base.Channel.requestSecRsnumVerf(request);
        }
        
        public SecRsnumVerfResultVO requestSecRsnumVerf(SecnVerfVO SecnVerfVO) {
            requestSecRsnumVerfRequest inValue = new requestSecRsnumVerfRequest();
            inValue.SecnVerfVO = SecnVerfVO;
            requestSecRsnumVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestSecRsnumVerf(inValue);
            return retVal.SecRsnumVerfResultVO;
        }
    }
}
