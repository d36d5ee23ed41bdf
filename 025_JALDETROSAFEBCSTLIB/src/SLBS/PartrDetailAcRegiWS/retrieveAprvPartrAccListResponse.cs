namespace JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAprvPartrAccListResponse", WrapperNamespace="http://ws.partrDetailAcRegi.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAprvPartrAccListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartrAccRegiSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.partrDetailAcRegi.slbs.bcs.safe.jaldetro/", Order=0)]
        public PartrAccRegiSchResultVO[] PartrAccRegiSchResultVO;
        
        public retrieveAprvPartrAccListResponse() {
        }
        
        public retrieveAprvPartrAccListResponse(PartrAccRegiSchResultVO[] PartrAccRegiSchResultVO) {
            this.PartrAccRegiSchResultVO = PartrAccRegiSchResultVO;
        }
    }
}
