using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using global::JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS;

#pragma warning disable 1591

namespace JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveFundInfo", WrapperNamespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFundInfoRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", Order=0)]
        public EstbFundReqVO EstbFundReqVO;
        
        public retrieveFundInfoRequest()
        {
        }
        
        public retrieveFundInfoRequest(EstbFundReqVO EstbFundReqVO)
        {
            this.EstbFundReqVO = EstbFundReqVO;
        }
    }
}

#pragma warning restore 1591
