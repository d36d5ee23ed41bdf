namespace JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFutrSubtTrsacResponse", WrapperNamespace="http://ws.cmm.futr.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFutrSubtTrsacResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.futr.bcs.safe.jaldetro/", Order=0)]
        public TrsacRegiSchResultVO TrsacRegiSchResultVO;
        
        public retrieveFutrSubtTrsacResponse() {
        }
        
        public retrieveFutrSubtTrsacResponse(TrsacRegiSchResultVO TrsacRegiSchResultVO) {
            this.TrsacRegiSchResultVO = TrsacRegiSchResultVO;
        }
    }
}
