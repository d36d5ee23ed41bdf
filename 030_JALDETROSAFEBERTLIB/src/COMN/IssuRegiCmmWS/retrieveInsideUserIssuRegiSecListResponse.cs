namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveInsideUserIssuRegiSecListResponse", WrapperNamespace="http://ws.cmm.comn.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveInsideUserIssuRegiSecListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InsideUserIssuRegiSecTpcdSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.ber.safe.jaldetro/", Order=0)]
        public InsideUserIssuRegiSecTpcdSchResultVO[] InsideUserIssuRegiSecTpcdSchResultVO;
        
        public retrieveInsideUserIssuRegiSecListResponse() {
        }
        
        public retrieveInsideUserIssuRegiSecListResponse(InsideUserIssuRegiSecTpcdSchResultVO[] InsideUserIssuRegiSecTpcdSchResultVO) {
            this.InsideUserIssuRegiSecTpcdSchResultVO = InsideUserIssuRegiSecTpcdSchResultVO;
        }
    }
}
