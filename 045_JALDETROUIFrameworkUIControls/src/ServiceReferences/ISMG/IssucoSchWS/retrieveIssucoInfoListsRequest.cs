namespace JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoInfoLists", WrapperNamespace="http://ws.issucosch.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoInfoListsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.issucosch.ismg.bis.safe.jaldetro/", Order=0)]
        public IssucoInfoSchCondiVO IssucoInfoSchCondiVO;
        
        public retrieveIssucoInfoListsRequest() {
        }
        
        public retrieveIssucoInfoListsRequest(IssucoInfoSchCondiVO IssucoInfoSchCondiVO) {
            this.IssucoInfoSchCondiVO = IssucoInfoSchCondiVO;
        }
    }
}
