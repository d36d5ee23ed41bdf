namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBicOrgNm", WrapperNamespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBicOrgNmRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveBicOrgNmRequest() {
        }
        
        public retrieveBicOrgNmRequest(string String) {
            this.String = String;
        }
    }
}
