namespace JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchIsaAc", WrapperNamespace="http://ws.cmm.ciia.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class searchIsaAcRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.ciia.bci.safe.jaldetro/", Order=0)]
        public IsaAcSrchCondiVO IsaAcSrchCondiVO;
        
        public searchIsaAcRequest() {
        }
        
        public searchIsaAcRequest(IsaAcSrchCondiVO IsaAcSrchCondiVO) {
            this.IsaAcSrchCondiVO = IsaAcSrchCondiVO;
        }
    }
}
