namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbFundAbcDetailsResponse", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbFundAbcDetailsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SlbFundAbcDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        public SlbFundAbcDetailsSchResultVO[] SlbFundAbcDetailsSchResultVO;
        
        public retrieveSlbFundAbcDetailsResponse() {
        }
        
        public retrieveSlbFundAbcDetailsResponse(SlbFundAbcDetailsSchResultVO[] SlbFundAbcDetailsSchResultVO) {
            this.SlbFundAbcDetailsSchResultVO = SlbFundAbcDetailsSchResultVO;
        }
    }
}
