namespace JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS
{
    using JALDETRO.UIFramework.Infrastructure;
    using Microsoft.Practices.ServiceLocation;
    using System.ServiceModel;
    using System.Xml.Serialization;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNBcsEngConverterWSPortTypeClient : System.ServiceModel.ClientBase<COMNBcsEngConverterWSPortType>, COMNBcsEngConverterWSPortType {
        
        /// <remarks/>
        public COMNBcsEngConverterWSPortTypeClient() {
        }
        
        /// <remarks/>
        public COMNBcsEngConverterWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public COMNBcsEngConverterWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public COMNBcsEngConverterWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public COMNBcsEngConverterWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBcsEngConverterResponse COMNBcsEngConverterWSPortType.retrieveBcsEngConverter(retrieveBcsEngConverterRequest request) {
            return base.Channel.retrieveBcsEngConverter(request);
        }
        
        /// <remarks/>
        public BcsEngConverterVO[] retrieveBcsEngConverter(BcsEngConverterVO[] BcsEngConverterSchCondiVO) {
            retrieveBcsEngConverterRequest inValue = new retrieveBcsEngConverterRequest();
            inValue.BcsEngConverterSchCondiVO = BcsEngConverterSchCondiVO;
            retrieveBcsEngConverterResponse retVal = ((COMNBcsEngConverterWSPortType)(this)).retrieveBcsEngConverter(inValue);
            return retVal.BcsEngConverterSchResultVO;
        }
    }
}
