namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFstsheetScmnt", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFstsheetScmntRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public IncfeeFstsheetScmntVO IncfeeFstsheetScmntVO;
        
        public saveFstsheetScmntRequest() {
        }
        
        public saveFstsheetScmntRequest(IncfeeFstsheetScmntVO IncfeeFstsheetScmntVO) {
            this.IncfeeFstsheetScmntVO = IncfeeFstsheetScmntVO;
        }
    }
}
