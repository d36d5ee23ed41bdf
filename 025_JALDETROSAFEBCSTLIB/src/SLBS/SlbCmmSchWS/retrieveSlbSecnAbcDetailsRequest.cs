namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSlbSecnAbcDetails", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSlbSecnAbcDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        public SlbTrPartrSecnSchCondiVO SlbTrPartrSecnSchCondiVO;
        
        public retrieveSlbSecnAbcDetailsRequest() {
        }
        
        public retrieveSlbSecnAbcDetailsRequest(SlbTrPartrSecnSchCondiVO SlbTrPartrSecnSchCondiVO) {
            this.SlbTrPartrSecnSchCondiVO = SlbTrPartrSecnSchCondiVO;
        }
    }
}
