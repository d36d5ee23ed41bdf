namespace JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNIntlBizInfoSchWSPortTypeClient : System.ServiceModel.ClientBase<COMNIntlBizInfoSchWSPortType>, COMNIntlBizInfoSchWSPortType {
        
        public COMNIntlBizInfoSchWSPortTypeClient() {
        }
        
        public COMNIntlBizInfoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIntlBizInfoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIntlBizInfoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIntlBizInfoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecTdSetlAccomboDetailResponse COMNIntlBizInfoSchWSPortType.retrieveFrsecTdSetlAccomboDetail(retrieveFrsecTdSetlAccomboDetailRequest request) {
            return base.Channel.retrieveFrsecTdSetlAccomboDetail(request);
        }
        
        public FrsecTdSetlAcComboDetailsVO[] retrieveFrsecTdSetlAccomboDetail(FrsecTdSetlAcComboSchCondiVO FrsecTdSetlAcComboSchCondiVO) {
            retrieveFrsecTdSetlAccomboDetailRequest inValue = new retrieveFrsecTdSetlAccomboDetailRequest();
            inValue.FrsecTdSetlAcComboSchCondiVO = FrsecTdSetlAcComboSchCondiVO;
            retrieveFrsecTdSetlAccomboDetailResponse retVal = ((COMNIntlBizInfoSchWSPortType)(this)).retrieveFrsecTdSetlAccomboDetail(inValue);
            return retVal.FrsecTdSetlAcComboDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIntlBizRlOrgInfoResponse COMNIntlBizInfoSchWSPortType.retrieveIntlBizRlOrgInfo(retrieveIntlBizRlOrgInfoRequest request) {
            return base.Channel.retrieveIntlBizRlOrgInfo(request);
        }
        
        public RelcoRegiDetailsVO[] retrieveIntlBizRlOrgInfo(RelcoInqiCondiVO RelcoInqiCondiVO) {
            retrieveIntlBizRlOrgInfoRequest inValue = new retrieveIntlBizRlOrgInfoRequest();
            inValue.RelcoInqiCondiVO = RelcoInqiCondiVO;
            retrieveIntlBizRlOrgInfoResponse retVal = ((COMNIntlBizInfoSchWSPortType)(this)).retrieveIntlBizRlOrgInfo(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecAvalRemqResponse COMNIntlBizInfoSchWSPortType.retrieveFrsecAvalRemq(retrieveFrsecAvalRemqRequest request) {
            return base.Channel.retrieveFrsecAvalRemq(request);
        }
        
        public string retrieveFrsecAvalRemq(FrsecAvalRemqSchCondiVO FrsecAvalRemqSchCondiVO) {
            retrieveFrsecAvalRemqRequest inValue = new retrieveFrsecAvalRemqRequest();
            inValue.FrsecAvalRemqSchCondiVO = FrsecAvalRemqSchCondiVO;
            retrieveFrsecAvalRemqResponse retVal = ((COMNIntlBizInfoSchWSPortType)(this)).retrieveFrsecAvalRemq(inValue);
            return retVal.String;
        }
    }
}
