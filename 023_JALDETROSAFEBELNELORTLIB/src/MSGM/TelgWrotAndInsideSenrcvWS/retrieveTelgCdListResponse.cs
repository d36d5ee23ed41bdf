namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTelgCdListResponse", WrapperNamespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTelgCdListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelgCdSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", Order=0)]
        public TelgCdSchResultVO[] TelgCdSchResultVO;
        
        public retrieveTelgCdListResponse() {
        }
        
        public retrieveTelgCdListResponse(TelgCdSchResultVO[] TelgCdSchResultVO) {
            this.TelgCdSchResultVO = TelgCdSchResultVO;
        }
    }
}
