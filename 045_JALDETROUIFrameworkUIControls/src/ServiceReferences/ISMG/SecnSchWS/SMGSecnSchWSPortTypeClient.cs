namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SMGSecnSchWSPortTypeClient : System.ServiceModel.ClientBase<SMGSecnSchWSPortType>, SMGSecnSchWSPortType {
        
        public SMGSecnSchWSPortTypeClient() {
        }
        
        public SMGSecnSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGSecnSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecnInfoListsResponse SMGSecnSchWSPortType.retrieveSecnInfoLists(retrieveSecnInfoListsRequest request) {
            return base.Channel.retrieveSecnInfoLists(request);
        }
        
        public SecnInfoListsVO[] retrieveSecnInfoLists(SecnSchSchCondiVO SecnSchSchCondiVO) {
            retrieveSecnInfoListsRequest inValue = new retrieveSecnInfoListsRequest();
            inValue.SecnSchSchCondiVO = SecnSchSchCondiVO;
            retrieveSecnInfoListsResponse retVal = ((SMGSecnSchWSPortType)(this)).retrieveSecnInfoLists(inValue);
            return retVal.SecnInfoListsVO;
        }
    }
}
