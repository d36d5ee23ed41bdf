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
    [MessageContractAttribute(WrapperName="retrieveColmnySetaStatList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveColmnySetaStatListRequest {
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatSchCondiVO ColmnySetaStatSchCondiVO;
        
        public retrieveColmnySetaStatListRequest() {
        }
        
        public retrieveColmnySetaStatListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatSchCondiVO ColmnySetaStatSchCondiVO) {
            this.ColmnySetaStatSchCondiVO = ColmnySetaStatSchCondiVO;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveColmnySetaStatListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveColmnySetaStatListResponse {
        
        /// <remarks/>
        [XmlElementAttribute("ColmnySetaStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatVO[] ColmnySetaStatVO;
        
        public retrieveColmnySetaStatListResponse() {
        }
        
        public retrieveColmnySetaStatListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatVO[] ColmnySetaStatVO) {
            this.ColmnySetaStatVO = ColmnySetaStatVO;
        }
    }
}
