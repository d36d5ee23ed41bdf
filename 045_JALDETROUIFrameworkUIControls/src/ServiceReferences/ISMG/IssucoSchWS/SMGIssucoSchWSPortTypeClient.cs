namespace JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SMGIssucoSchWSPortTypeClient : System.ServiceModel.ClientBase<SMGIssucoSchWSPortType>, SMGIssucoSchWSPortType {
        
        public SMGIssucoSchWSPortTypeClient() {
        }
        
        public SMGIssucoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGIssucoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGIssucoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGIssucoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoInfoListsResponse SMGIssucoSchWSPortType.retrieveIssucoInfoLists(retrieveIssucoInfoListsRequest request) {
            return base.Channel.retrieveIssucoInfoLists(request);
        }
        
        public IssucoInfoListsVO[] retrieveIssucoInfoLists(IssucoInfoSchCondiVO IssucoInfoSchCondiVO) {
            retrieveIssucoInfoListsRequest inValue = new retrieveIssucoInfoListsRequest();
            inValue.IssucoInfoSchCondiVO = IssucoInfoSchCondiVO;
            retrieveIssucoInfoListsResponse retVal = ((SMGIssucoSchWSPortType)(this)).retrieveIssucoInfoLists(inValue);
            return retVal.IssucoInfoListsVO;
        }
    }
}
