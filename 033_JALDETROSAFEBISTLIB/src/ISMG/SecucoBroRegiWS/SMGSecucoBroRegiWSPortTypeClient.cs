namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecucoBroRegiWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SMGSecucoBroRegiWSPortTypeClient : System.ServiceModel.ClientBase<ISMGSecucoBroRegiWSPortType>, ISMGSecucoBroRegiWSPortType {
        
        public SMGSecucoBroRegiWSPortTypeClient() {
        }
        
        public SMGSecucoBroRegiWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGSecucoBroRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecucoBroRegiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecucoBroRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveSecucoBroResponse ISMGSecucoBroRegiWSPortType.saveSecucoBro(saveSecucoBroRequest request) {
            return base.Channel.saveSecucoBro(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecucoBroResponse ISMGSecucoBroRegiWSPortType.retrieveSecucoBro(retrieveSecucoBroRequest request) {
            return base.Channel.retrieveSecucoBro(request);
        }
        
        public SecucoBroInfoVO[] retrieveSecucoBro(SecucoBroInfoVO SecucoBroInfoVO) {
            retrieveSecucoBroRequest inValue = new retrieveSecucoBroRequest();
            inValue.SecucoBroInfoVO = SecucoBroInfoVO;
            retrieveSecucoBroResponse retVal = ((ISMGSecucoBroRegiWSPortType)(this)).retrieveSecucoBro(inValue);
            return retVal.SecucoBroInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecucoBroByDownldResponse ISMGSecucoBroRegiWSPortType.retrieveSecucoBroByDownld(retrieveSecucoBroByDownldRequest request) {
            return base.Channel.retrieveSecucoBroByDownld(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        compareSecucoBroResponse ISMGSecucoBroRegiWSPortType.compareSecucoBro(compareSecucoBroRequest request) {
            return base.Channel.compareSecucoBro(request);
        }
    }
}
