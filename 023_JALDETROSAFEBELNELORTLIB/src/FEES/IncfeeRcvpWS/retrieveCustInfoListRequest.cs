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
    [MessageContractAttribute(WrapperName="retrieveCustInfoList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustInfoListRequest {
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CustInfoSchCondiVO CustInfoSchCondiVO;
        
        public retrieveCustInfoListRequest() {
        }
        
        public retrieveCustInfoListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CustInfoSchCondiVO CustInfoSchCondiVO) {
            this.CustInfoSchCondiVO = CustInfoSchCondiVO;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveCustInfoListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustInfoListResponse {
        
        /// <remarks/>
        [XmlElementAttribute("CustInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CustInfoVO[] CustInfoVO;
        
        public retrieveCustInfoListResponse() {
        }
        
        public retrieveCustInfoListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CustInfoVO[] CustInfoVO) {
            this.CustInfoVO = CustInfoVO;
        }
    }
}
