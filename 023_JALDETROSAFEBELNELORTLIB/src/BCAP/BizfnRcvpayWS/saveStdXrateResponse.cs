namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveStdXrateResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class saveStdXrateResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public int @int;
        
        public saveStdXrateResponse() {
        }
        
        public saveStdXrateResponse(int @int) {
            this.@int = @int;
        }
    }
}
