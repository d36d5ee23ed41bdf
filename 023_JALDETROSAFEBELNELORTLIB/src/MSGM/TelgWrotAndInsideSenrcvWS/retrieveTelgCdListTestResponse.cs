namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTelgCdListTestResponse", WrapperNamespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTelgCdListTestResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelgCdSchResultTestVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", Order=0)]
        public TelgCdSchResultTestVO[] TelgCdSchResultTestVO;
        
        public retrieveTelgCdListTestResponse() {
        }
        
        public retrieveTelgCdListTestResponse(TelgCdSchResultTestVO[] TelgCdSchResultTestVO) {
            this.TelgCdSchResultTestVO = TelgCdSchResultTestVO;
        }
    }
}
