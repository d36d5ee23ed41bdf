namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRepoPartrBrco", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRepoPartrBrcoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        public RepoBrcoSchCondiVO RepoBrcoSchCondiVO;
        
        public retrieveRepoPartrBrcoRequest() {
        }
        
        public retrieveRepoPartrBrcoRequest(RepoBrcoSchCondiVO RepoBrcoSchCondiVO) {
            this.RepoBrcoSchCondiVO = RepoBrcoSchCondiVO;
        }
    }
}
