namespace JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopnoByCustno", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcopnoByCustnoRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public FundParticulInfoSchCondiVO FundParticulInfoSchCondiVO;
        
        public retrieveAcopnoByCustnoRequest() {
        }
        
        public retrieveAcopnoByCustnoRequest(FundParticulInfoSchCondiVO FundParticulInfoSchCondiVO) {
            this.FundParticulInfoSchCondiVO = FundParticulInfoSchCondiVO;
        }
    }
}
