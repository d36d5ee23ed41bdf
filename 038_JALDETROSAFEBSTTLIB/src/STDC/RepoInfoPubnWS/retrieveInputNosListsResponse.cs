namespace JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveInputNosListsResponse", WrapperNamespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveInputNosListsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepoPubnSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", Order=0)]
        public RepoPubnSchCondiVO[] RepoPubnSchCondiVO;
        
        public retrieveInputNosListsResponse() {
        }
        
        public retrieveInputNosListsResponse(RepoPubnSchCondiVO[] RepoPubnSchCondiVO) {
            this.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
        }
    }
}
