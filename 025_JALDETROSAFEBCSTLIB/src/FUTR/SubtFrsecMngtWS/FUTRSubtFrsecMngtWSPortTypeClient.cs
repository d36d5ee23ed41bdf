namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FUTRSubtFrsecMngtWSPortTypeClient : System.ServiceModel.ClientBase<FUTRSubtFrsecMngtWSPortType>, FUTRSubtFrsecMngtWSPortType {
        
        public FUTRSubtFrsecMngtWSPortTypeClient() {
        }
        
        public FUTRSubtFrsecMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FUTRSubtFrsecMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FUTRSubtFrsecMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FUTRSubtFrsecMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBicOrgNmResponse FUTRSubtFrsecMngtWSPortType.retrieveBicOrgNm(retrieveBicOrgNmRequest request) {
            return base.Channel.retrieveBicOrgNm(request);
        }
        
        public BicOrgVO retrieveBicOrgNm(string String) {
            retrieveBicOrgNmRequest inValue = new retrieveBicOrgNmRequest();
            inValue.String = String;
            retrieveBicOrgNmResponse retVal = ((FUTRSubtFrsecMngtWSPortType)(this)).retrieveBicOrgNm(inValue);
            return retVal.BicOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecAccepDelvReqResponse FUTRSubtFrsecMngtWSPortType.retrieveFrsecAccepDelvReq(retrieveFrsecAccepDelvReqRequest request) {
            return base.Channel.retrieveFrsecAccepDelvReq(request);
        }
        
        public FrsecAccepDelvDetailsVO[] retrieveFrsecAccepDelvReq(FrsecAccepDelvSchCondiVO FrsecAccepDelvSchCondiVO) {
            retrieveFrsecAccepDelvReqRequest inValue = new retrieveFrsecAccepDelvReqRequest();
            inValue.FrsecAccepDelvSchCondiVO = FrsecAccepDelvSchCondiVO;
            retrieveFrsecAccepDelvReqResponse retVal = ((FUTRSubtFrsecMngtWSPortType)(this)).retrieveFrsecAccepDelvReq(inValue);
            return retVal.FrsecAccepDelvDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecTdSetlAccomboDetailResponse FUTRSubtFrsecMngtWSPortType.retrieveFrsecTdSetlAccomboDetail(retrieveFrsecTdSetlAccomboDetailRequest request) {
            return base.Channel.retrieveFrsecTdSetlAccomboDetail(request);
        }
        
        public FrsecTdSetlAcComboDetailsVO[] retrieveFrsecTdSetlAccomboDetail(FrsecTdSetlAcComboSchCondiVO FrsecTdSetlAcComboSchCondiVO) {
            retrieveFrsecTdSetlAccomboDetailRequest inValue = new retrieveFrsecTdSetlAccomboDetailRequest();
            inValue.FrsecTdSetlAcComboSchCondiVO = FrsecTdSetlAcComboSchCondiVO;
            retrieveFrsecTdSetlAccomboDetailResponse retVal = ((FUTRSubtFrsecMngtWSPortType)(this)).retrieveFrsecTdSetlAccomboDetail(inValue);
            return retVal.FrsecTdSetlAcComboDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIntlBizRlOrgInfoResponse FUTRSubtFrsecMngtWSPortType.retrieveIntlBizRlOrgInfo(retrieveIntlBizRlOrgInfoRequest request) {
            return base.Channel.retrieveIntlBizRlOrgInfo(request);
        }
        
        public RelcoRegiDetailsVO[] retrieveIntlBizRlOrgInfo(RelcoInqiCondiVO RelcoInqiCondiVO) {
            retrieveIntlBizRlOrgInfoRequest inValue = new retrieveIntlBizRlOrgInfoRequest();
            inValue.RelcoInqiCondiVO = RelcoInqiCondiVO;
            retrieveIntlBizRlOrgInfoResponse retVal = ((FUTRSubtFrsecMngtWSPortType)(this)).retrieveIntlBizRlOrgInfo(inValue);
            return retVal.RelcoRegiDetailsVO;
        }
    }
}
