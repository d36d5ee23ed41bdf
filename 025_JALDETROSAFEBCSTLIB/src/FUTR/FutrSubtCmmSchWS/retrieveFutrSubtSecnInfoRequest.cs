namespace JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFutrSubtSecnInfo", WrapperNamespace="http://ws.cmm.futr.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFutrSubtSecnInfoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.futr.bcs.safe.jaldetro/", Order=0)]
        public FutrSubtSecnInfoSchCondiVO FutrSubtSecnInfoSchCondiVO;
        
        public retrieveFutrSubtSecnInfoRequest() {
        }
        
        public retrieveFutrSubtSecnInfoRequest(FutrSubtSecnInfoSchCondiVO FutrSubtSecnInfoSchCondiVO) {
            this.FutrSubtSecnInfoSchCondiVO = FutrSubtSecnInfoSchCondiVO;
        }
    }
}
