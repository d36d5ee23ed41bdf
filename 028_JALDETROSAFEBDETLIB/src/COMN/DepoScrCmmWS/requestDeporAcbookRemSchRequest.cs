namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestDeporAcbookRemSch", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestDeporAcbookRemSchRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", Order=0)]
        public DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO;
        
        public requestDeporAcbookRemSchRequest() {
        }
        
        public requestDeporAcbookRemSchRequest(DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO) {
            this.DeporAcbookRemSchCondiVO = DeporAcbookRemSchCondiVO;
        }
    }
}
