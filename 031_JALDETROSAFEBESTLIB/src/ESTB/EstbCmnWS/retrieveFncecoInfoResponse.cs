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
    [MessageContractAttribute(WrapperName="retrieveFncecoInfoResponse", WrapperNamespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFncecoInfoResponse
    {
        
        [XmlElementAttribute("ESTBFncecoMoffiBroInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", Order=0)]
        public ESTBFncecoMoffiBroInfoVO[] ESTBFncecoMoffiBroInfoVO;
        
        public retrieveFncecoInfoResponse()
        {
        }
        
        public retrieveFncecoInfoResponse(ESTBFncecoMoffiBroInfoVO[] ESTBFncecoMoffiBroInfoVO)
        {
            this.ESTBFncecoMoffiBroInfoVO = ESTBFncecoMoffiBroInfoVO;
        }
    }
}

#pragma warning restore 1591
