/*
 * Defines the wrapped WCF reply message named registIssurMngtAcopAskResponse. Its body is one
 * MessageVO element inside the wrapper, which lives in the service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    /// <summary>
    /// Because the contract is wrapped, the body member is nested under a
    /// registIssurMngtAcopAskResponse element instead of sitting directly in the SOAP body.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="registIssurMngtAcopAskResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class registIssurMngtAcopAskResponse
    {
        
        /// <summary>
        /// MessageVO is written and read as an unqualified child of the wrapper. It is the only
        /// body member, at order 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        /// <summary>
        /// An empty constructor lets a reply object exist before MessageVO is filled in.
        /// </summary>
        public registIssurMngtAcopAskResponse()
        {
        }
        
        public registIssurMngtAcopAskResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO)
        {
            this.MessageVO = MessageVO;
        }
    }
}
