namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecAccepDelvReqResponse", WrapperNamespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecAccepDelvReqResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecAccepDelvDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", Order=0)]
        public FrsecAccepDelvDetailsVO[] FrsecAccepDelvDetailsVO;
        
        public retrieveFrsecAccepDelvReqResponse() {
        }
        
        public retrieveFrsecAccepDelvReqResponse(FrsecAccepDelvDetailsVO[] FrsecAccepDelvDetailsVO) {
            this.FrsecAccepDelvDetailsVO = FrsecAccepDelvDetailsVO;
        }
    }
}
