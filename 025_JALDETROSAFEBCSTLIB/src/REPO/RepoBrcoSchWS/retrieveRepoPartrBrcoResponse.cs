namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRepoPartrBrcoResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRepoPartrBrcoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepoBrcoSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        public RepoBrcoSchResultVO[] RepoBrcoSchResultVO;
        
        public retrieveRepoPartrBrcoResponse() {
        }
        
        public retrieveRepoPartrBrcoResponse(RepoBrcoSchResultVO[] RepoBrcoSchResultVO) {
            this.RepoBrcoSchResultVO = RepoBrcoSchResultVO;
        }
    }
}
