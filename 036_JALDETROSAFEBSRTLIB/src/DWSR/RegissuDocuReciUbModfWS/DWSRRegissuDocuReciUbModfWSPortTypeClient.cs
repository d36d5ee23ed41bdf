namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbModfWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DWSRRegissuDocuReciUbModfWSPortTypeClient : System.ServiceModel.ClientBase<DWSRRegissuDocuReciUbModfWSPortType>, DWSRRegissuDocuReciUbModfWSPortType {
        
        public DWSRRegissuDocuReciUbModfWSPortTypeClient() {
        }
        
        public DWSRRegissuDocuReciUbModfWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DWSRRegissuDocuReciUbModfWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DWSRRegissuDocuReciUbModfWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DWSRRegissuDocuReciUbModfWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registBondSecnInfoAltObjCondiResponse DWSRRegissuDocuReciUbModfWSPortType.registBondSecnInfoAltObjCondi(registBondSecnInfoAltObjCondiRequest request) {
            return base.Channel.registBondSecnInfoAltObjCondi(request);
        }
        
        public int registBondSecnInfoAltObjCondi(BondSecnInfoAltObjCondiVO BondSecnInfoAltObjCondiVO) {
            registBondSecnInfoAltObjCondiRequest inValue = new registBondSecnInfoAltObjCondiRequest();
            inValue.BondSecnInfoAltObjCondiVO = BondSecnInfoAltObjCondiVO;
            registBondSecnInfoAltObjCondiResponse retVal = ((DWSRRegissuDocuReciUbModfWSPortType)(this)).registBondSecnInfoAltObjCondi(inValue);
            return ((int)(retVal.@int));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondSecnInfoAltObjCondiResponse DWSRRegissuDocuReciUbModfWSPortType.retrieveBondSecnInfoAltObjCondi(retrieveBondSecnInfoAltObjCondiRequest request) {
            return base.Channel.retrieveBondSecnInfoAltObjCondi(request);
        }
        
        public BondSecnInfoAltObjCondiVO retrieveBondSecnInfoAltObjCondi(BondSecnInfoAltObjSchCondiVO BondSecnInfoAltObjSchCondiVO) {
            retrieveBondSecnInfoAltObjCondiRequest inValue = new retrieveBondSecnInfoAltObjCondiRequest();
            inValue.BondSecnInfoAltObjSchCondiVO = BondSecnInfoAltObjSchCondiVO;
            retrieveBondSecnInfoAltObjCondiResponse retVal = ((DWSRRegissuDocuReciUbModfWSPortType)(this)).retrieveBondSecnInfoAltObjCondi(inValue);
            return ((BondSecnInfoAltObjCondiVO)(retVal.BondSecnInfoAltObjCondiVO));
        }
    }
}
