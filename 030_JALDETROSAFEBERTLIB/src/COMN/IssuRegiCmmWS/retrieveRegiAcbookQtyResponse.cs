namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRegiAcbookQtyResponse", WrapperNamespace="http://ws.cmm.comn.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRegiAcbookQtyResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.ber.safe.jaldetro/", Order=0)]
        public RegiAcbookQtySchResultVO RegiAcbookQtySchResultVO;
        
        public retrieveRegiAcbookQtyResponse() {
        }
        
        public retrieveRegiAcbookQtyResponse(RegiAcbookQtySchResultVO RegiAcbookQtySchResultVO) {
            this.RegiAcbookQtySchResultVO = RegiAcbookQtySchResultVO;
        }
    }
}
