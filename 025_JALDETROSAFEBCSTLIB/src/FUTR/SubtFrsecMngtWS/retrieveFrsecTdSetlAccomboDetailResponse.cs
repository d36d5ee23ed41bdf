namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecTdSetlAccomboDetailResponse", WrapperNamespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecTdSetlAccomboDetailResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecTdSetlAcComboDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", Order=0)]
        public FrsecTdSetlAcComboDetailsVO[] FrsecTdSetlAcComboDetailsVO;
        
        public retrieveFrsecTdSetlAccomboDetailResponse() {
        }
        
        public retrieveFrsecTdSetlAccomboDetailResponse(FrsecTdSetlAcComboDetailsVO[] FrsecTdSetlAcComboDetailsVO) {
            this.FrsecTdSetlAcComboDetailsVO = FrsecTdSetlAcComboDetailsVO;
        }
    }
}
