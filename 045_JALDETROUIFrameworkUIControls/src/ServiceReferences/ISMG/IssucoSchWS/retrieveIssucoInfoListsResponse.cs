namespace JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoInfoListsResponse", WrapperNamespace="http://ws.issucosch.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoInfoListsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IssucoInfoListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.issucosch.ismg.bis.safe.jaldetro/", Order=0)]
        public IssucoInfoListsVO[] IssucoInfoListsVO;
        
        public retrieveIssucoInfoListsResponse() {
        }
        
        public retrieveIssucoInfoListsResponse(IssucoInfoListsVO[] IssucoInfoListsVO) {
            this.IssucoInfoListsVO = IssucoInfoListsVO;
        }
    }
}
