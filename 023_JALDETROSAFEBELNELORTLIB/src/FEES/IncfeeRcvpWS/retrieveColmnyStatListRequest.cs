using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveColmnyStatList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveColmnyStatListRequest {
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatSchCondiVO ColmnyStatSchCondiVO;
        
        public retrieveColmnyStatListRequest() {
        }
        
        public retrieveColmnyStatListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatSchCondiVO ColmnyStatSchCondiVO) {
            this.ColmnyStatSchCondiVO = ColmnyStatSchCondiVO;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveColmnyStatListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveColmnyStatListResponse {
        
        /// <remarks/>
        [XmlElementAttribute("ColmnyStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] ColmnyStatVO;
        
        public retrieveColmnyStatListResponse() {
        }
        
        public retrieveColmnyStatListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] ColmnyStatVO) {
            this.ColmnyStatVO = ColmnyStatVO;
        }
    }
}
