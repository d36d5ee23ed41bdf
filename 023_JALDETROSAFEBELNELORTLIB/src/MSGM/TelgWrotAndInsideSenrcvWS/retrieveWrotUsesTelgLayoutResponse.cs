namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrotUsesTelgLayoutResponse", WrapperNamespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrotUsesTelgLayoutResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelgLayoutFieldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", Order=0)]
        public TelgLayoutFieldVO[] TelgLayoutFieldVO;
        
        public retrieveWrotUsesTelgLayoutResponse() {
        }
        
        public retrieveWrotUsesTelgLayoutResponse(TelgLayoutFieldVO[] TelgLayoutFieldVO) {
            this.TelgLayoutFieldVO = TelgLayoutFieldVO;
        }
    }
}
