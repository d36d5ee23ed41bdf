/*
 * Defines the request message for the retrieveIdentirCfm call. It sends one IdentirCfmInfoVO,
 * wrapped in a retrieveIdentirCfm element within the service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIdentirCfm", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveIdentirCfmRequest
    {
        
        /// <summary>
        /// IdentirCfmInfoVO is emitted as an unqualified child element of the wrapper. It is the
        /// single body member, at order 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IdentirCfmInfoVO IdentirCfmInfoVO;
        
        public retrieveIdentirCfmRequest()
        {
        }
        
        /// <summary>
        /// Keeps the passed object itself, so edits made to it before sending are included.
        /// </summary>
        public retrieveIdentirCfmRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.IdentirCfmInfoVO IdentirCfmInfoVO)
        {
            this.IdentirCfmInfoVO = IdentirCfmInfoVO;
        }
    }
}
