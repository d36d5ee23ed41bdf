/*
 * Defines the request message for saveIssurMngtAcopAplcfrmWrot. It sends one OnlineAcopInfoVO
 * inside a saveIssurMngtAcopAplcfrmWrot wrapper element in the service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveIssurMngtAcopAplcfrmWrot", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveIssurMngtAcopAplcfrmWrotRequest
    {
        
        /// <summary>
        /// The body element is unqualified and comes at order 0. The same OnlineAcopInfoVO type is
        /// used by the update requests and by the retrieveIssurMngtAcSch reply.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public saveIssurMngtAcopAplcfrmWrotRequest()
        {
        }
        
        /// <summary>
        /// Assigns the caller's OnlineAcopInfoVO without copying it. Null leaves the body member
        /// unset.
        /// </summary>
        public saveIssurMngtAcopAplcfrmWrotRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
}
