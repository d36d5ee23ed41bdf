using System;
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
    [MessageContractAttribute(WrapperName="retrieveRcvpReqStatList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveRcvpReqStatListRequest {
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveRcvpReqStatListRequest() {
        }
        
        public retrieveRcvpReqStatListRequest(string String) {
            this.String = String;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveRcvpReqStatListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveRcvpReqStatListResponse {
        
        /// <remarks/>
        [XmlElementAttribute("IncfeeRcvpReqStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqStatVO[] IncfeeRcvpReqStatVO;
        
        public retrieveRcvpReqStatListResponse() {
        }
        
        public retrieveRcvpReqStatListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqStatVO[] IncfeeRcvpReqStatVO) {
            this.IncfeeRcvpReqStatVO = IncfeeRcvpReqStatVO;
        }
    }
}
