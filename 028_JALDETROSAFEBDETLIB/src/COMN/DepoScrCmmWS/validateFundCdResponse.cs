namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateFundCdResponse", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class validateFundCdResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", Order=0)]
        public FundCdVerfResultVO FundCdVerfResultVO;
        
        public validateFundCdResponse() {
        }
        
        public validateFundCdResponse(FundCdVerfResultVO FundCdVerfResultVO) {
            this.FundCdVerfResultVO = FundCdVerfResultVO;
        }
    }
}
