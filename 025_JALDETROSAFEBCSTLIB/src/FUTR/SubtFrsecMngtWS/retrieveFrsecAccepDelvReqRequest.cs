namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecAccepDelvReq", WrapperNamespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecAccepDelvReqRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", Order=0)]
        public FrsecAccepDelvSchCondiVO FrsecAccepDelvSchCondiVO;
        
        public retrieveFrsecAccepDelvReqRequest() {
        }
        
        public retrieveFrsecAccepDelvReqRequest(FrsecAccepDelvSchCondiVO FrsecAccepDelvSchCondiVO) {
            this.FrsecAccepDelvSchCondiVO = FrsecAccepDelvSchCondiVO;
        }
    }
}
