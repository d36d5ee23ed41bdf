namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrsecOtcderiAcRegiDetails", WrapperNamespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFrsecOtcderiAcRegiDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecOtcderiAcRegiDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", Order=0)]
        public FrsecOtcderiAcRegiDetailsSchResultVO[] FrsecOtcderiAcRegiDetailsSchResultVO;
        
        public saveFrsecOtcderiAcRegiDetailsRequest() {
        }
        
        public saveFrsecOtcderiAcRegiDetailsRequest(FrsecOtcderiAcRegiDetailsSchResultVO[] FrsecOtcderiAcRegiDetailsSchResultVO) {
            this.FrsecOtcderiAcRegiDetailsSchResultVO = FrsecOtcderiAcRegiDetailsSchResultVO;
        }
    }
}
