namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveElvtRcvpReqList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class saveElvtRcvpReqListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public IncfeeRcvpReqDetailsVO IncfeeRcvpReqDetailsVO;
        
        public saveElvtRcvpReqListRequest() {
        }
        
        public saveElvtRcvpReqListRequest(IncfeeRcvpReqDetailsVO IncfeeRcvpReqDetailsVO) {
            this.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
        }
    }
}
