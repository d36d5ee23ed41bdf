namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecOtcderiAcRegiDetailsResponse", WrapperNamespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecOtcderiAcRegiDetailsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecOtcderiAcRegiDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", Order=0)]
        public FrsecOtcderiAcRegiDetailsSchResultVO[] FrsecOtcderiAcRegiDetailsSchResultVO;
        
        public retrieveFrsecOtcderiAcRegiDetailsResponse() {
        }
        
        public retrieveFrsecOtcderiAcRegiDetailsResponse(FrsecOtcderiAcRegiDetailsSchResultVO[] FrsecOtcderiAcRegiDetailsSchResultVO) {
            this.FrsecOtcderiAcRegiDetailsSchResultVO = FrsecOtcderiAcRegiDetailsSchResultVO;
        }
    }
}
