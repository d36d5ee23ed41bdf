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
    [MessageContractAttribute(WrapperName="saveColmnyMincome", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveColmnyMincomeRequest {
        
        /// <remarks/>
        [XmlElementAttribute("ColmnyStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] ColmnyStatVO;
        
        public saveColmnyMincomeRequest() {
        }
        
        public saveColmnyMincomeRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] ColmnyStatVO) {
            this.ColmnyStatVO = ColmnyStatVO;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveColmnyMincomeResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveColmnyMincomeResponse {
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO DefaultVO;
        
        public saveColmnyMincomeResponse() {
        }
        
        public saveColmnyMincomeResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
