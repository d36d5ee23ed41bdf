namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRcvpStatListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRcvpStatListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IncfeeRcvpStatSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public IncfeeRcvpStatSchResultVO[] IncfeeRcvpStatSchResultVO;
        
        public retrieveRcvpStatListResponse() {
        }
        
        public retrieveRcvpStatListResponse(IncfeeRcvpStatSchResultVO[] IncfeeRcvpStatSchResultVO) {
            this.IncfeeRcvpStatSchResultVO = IncfeeRcvpStatSchResultVO;
        }
    }
}
