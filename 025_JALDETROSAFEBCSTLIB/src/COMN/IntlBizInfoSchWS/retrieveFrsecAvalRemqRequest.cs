namespace JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecAvalRemq", WrapperNamespace="http://ws.cmm.comn.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecAvalRemqRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", Order=0)]
        public FrsecAvalRemqSchCondiVO FrsecAvalRemqSchCondiVO;
        
        public retrieveFrsecAvalRemqRequest() {
        }
        
        public retrieveFrsecAvalRemqRequest(FrsecAvalRemqSchCondiVO FrsecAvalRemqSchCondiVO) {
            this.FrsecAvalRemqSchCondiVO = FrsecAvalRemqSchCondiVO;
        }
    }
}
