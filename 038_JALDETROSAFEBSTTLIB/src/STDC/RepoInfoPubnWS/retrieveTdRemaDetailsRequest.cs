namespace JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTdRemaDetails", WrapperNamespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTdRemaDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", Order=0)]
        public RepoPubnSchCondiVO RepoPubnSchCondiVO;
        
        public retrieveTdRemaDetailsRequest() {
        }
        
        public retrieveTdRemaDetailsRequest(RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            this.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
        }
    }
}
