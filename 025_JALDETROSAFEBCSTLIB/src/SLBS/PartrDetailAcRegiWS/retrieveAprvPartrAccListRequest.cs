namespace JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAprvPartrAccList", WrapperNamespace="http://ws.partrDetailAcRegi.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAprvPartrAccListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.partrDetailAcRegi.slbs.bcs.safe.jaldetro/", Order=0)]
        public PartrAccRegiSchCondiVO PartrAccRegiSchCondiVO;
        
        public retrieveAprvPartrAccListRequest() {
        }
        
        public retrieveAprvPartrAccListRequest(PartrAccRegiSchCondiVO PartrAccRegiSchCondiVO) {
            this.PartrAccRegiSchCondiVO = PartrAccRegiSchCondiVO;
        }
    }
}
