namespace JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBassetSecnListResponse", WrapperNamespace="http://ws.cmm.redm.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBassetSecnListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.redm.bci.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BassetSecnListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.BassetSecnListSchResultVO[] BassetSecnListSchResultVO;
        
        public retrieveBassetSecnListResponse() {
        }
        
        public retrieveBassetSecnListResponse(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.BassetSecnListSchResultVO[] BassetSecnListSchResultVO) {
            this.BassetSecnListSchResultVO = BassetSecnListSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class REDMCdSrchWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.REDMCdSrchWSPortType>, JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.REDMCdSrchWSPortType {
        
        public REDMCdSrchWSPortTypeClient() {
        }
        
        public REDMCdSrchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public REDMCdSrchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REDMCdSrchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public REDMCdSrchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListResponse JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.REDMCdSrchWSPortType.retrieveCurCdList(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListRequest request) {
            return base.Channel.retrieveCurCdList(request);
        }
        
        public JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.CurCdListSchResultVO[] retrieveCurCdList(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.CurCdListSchCondiVO CurCdListSchCondiVO) {
            JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListRequest();
            inValue.CurCdListSchCondiVO = CurCdListSchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveCurCdListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.REDMCdSrchWSPortType)(this)).retrieveCurCdList(inValue);
            return retVal.CurCdListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListResponse JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.REDMCdSrchWSPortType.retrieveBassetSecnList(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListRequest request) {
            return base.Channel.retrieveBassetSecnList(request);
        }
        
        public JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.BassetSecnListSchResultVO[] retrieveBassetSecnList(JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.BassetSecnListSchCondiVO BassetSecnListSchCondiVO) {
            JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListRequest inValue = new JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListRequest();
            inValue.BassetSecnListSchCondiVO = BassetSecnListSchCondiVO;
            JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.retrieveBassetSecnListResponse retVal = ((JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS.REDMCdSrchWSPortType)(this)).retrieveBassetSecnList(inValue);
            return retVal.BassetSecnListSchResultVO;
        }
    }
}
