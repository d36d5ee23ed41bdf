namespace JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssuBankClsfDetails", WrapperNamespace="http://ws.info.strp.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssuBankClsfDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.info.strp.bst.safe.jaldetro/", Order=0)]
        public IssuBankClsfSchCondiVO IssuBankClsfSchCondiVO;
        
        public retrieveIssuBankClsfDetailsRequest() {
        }
        
        public retrieveIssuBankClsfDetailsRequest(IssuBankClsfSchCondiVO IssuBankClsfSchCondiVO) {
            this.IssuBankClsfSchCondiVO = IssuBankClsfSchCondiVO;
        }
    }
}
