namespace JALDETRO.UIFramework.Communication.COMN.BigDataWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNBigDataWSPortTypeClient : System.ServiceModel.ClientBase<COMNBigDataWSPortType>, COMNBigDataWSPortType {
        
        public COMNBigDataWSPortTypeClient() {
        }
        
        public COMNBigDataWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNBigDataWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBigDataWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBigDataWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        insertBigDataResponse COMNBigDataWSPortType.insertBigData(insertBigDataRequest request) {
            return base.Channel.insertBigData(request);
        }
        
        public string insertBigData(BigDataInsertReqVO BigDataInsertReqVO) {
            insertBigDataRequest inValue = new insertBigDataRequest();
            inValue.BigDataInsertReqVO = BigDataInsertReqVO;
            insertBigDataResponse retVal = ((COMNBigDataWSPortType)(this)).insertBigData(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBigDataResponse COMNBigDataWSPortType.retrieveBigData(retrieveBigDataRequest request) {
            return base.Channel.retrieveBigData(request);
        }
        
        public string retrieveBigData(BigDataReqVO BigDataReqVO) {
            retrieveBigDataRequest inValue = new retrieveBigDataRequest();
            inValue.BigDataReqVO = BigDataReqVO;
            retrieveBigDataResponse retVal = ((COMNBigDataWSPortType)(this)).retrieveBigData(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBigDataStatusResponse COMNBigDataWSPortType.retrieveBigDataStatus(retrieveBigDataStatusRequest request) {
            return base.Channel.retrieveBigDataStatus(request);
        }
        
        public BigDataStatusResVO retrieveBigDataStatus(BigDataStatusReqVO BigDataStatusReqVO) {
            retrieveBigDataStatusRequest inValue = new retrieveBigDataStatusRequest();
            inValue.BigDataStatusReqVO = BigDataStatusReqVO;
            retrieveBigDataStatusResponse retVal = ((COMNBigDataWSPortType)(this)).retrieveBigDataStatus(inValue);
            return retVal.BigDataStatusResVO;
        }
    }
}
