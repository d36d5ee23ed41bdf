namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecAccepDelvAcListDetailsResponse", WrapperNamespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecAccepDelvAcListDetailsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecOtccAccepDelvAcListDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", Order=0)]
        public FrsecOtccAccepDelvAcListDetailsVO[] FrsecOtccAccepDelvAcListDetailsVO;
        
        public retrieveFrsecAccepDelvAcListDetailsResponse() {
        }
        
        public retrieveFrsecAccepDelvAcListDetailsResponse(FrsecOtccAccepDelvAcListDetailsVO[] FrsecOtccAccepDelvAcListDetailsVO) {
            this.FrsecOtccAccepDelvAcListDetailsVO = FrsecOtccAccepDelvAcListDetailsVO;
        }
    }
}
