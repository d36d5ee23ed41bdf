namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAssiTrFundSecnSch", WrapperNamespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAssiTrFundSecnSchRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", Order=0)]
        public FundSecnSchCondiVO FundSecnSchCondiVO;
        
        public retrieveAssiTrFundSecnSchRequest() {
        }
        
        public retrieveAssiTrFundSecnSchRequest(FundSecnSchCondiVO FundSecnSchCondiVO) {
            this.FundSecnSchCondiVO = FundSecnSchCondiVO;
        }
    }
}
