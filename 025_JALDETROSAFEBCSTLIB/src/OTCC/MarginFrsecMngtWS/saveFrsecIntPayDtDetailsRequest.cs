namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrsecIntPayDtDetails", WrapperNamespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFrsecIntPayDtDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecIntPayDtMngtDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", Order=0)]
        public FrsecIntPayDtMngtDetailsVO[] FrsecIntPayDtMngtDetailsVO;
        
        public saveFrsecIntPayDtDetailsRequest() {
        }
        
        public saveFrsecIntPayDtDetailsRequest(FrsecIntPayDtMngtDetailsVO[] FrsecIntPayDtMngtDetailsVO) {
            this.FrsecIntPayDtMngtDetailsVO = FrsecIntPayDtMngtDetailsVO;
        }
    }
}
