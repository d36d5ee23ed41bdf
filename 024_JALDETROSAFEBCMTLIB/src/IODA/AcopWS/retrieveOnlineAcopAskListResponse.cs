/*
 * Defines the reply message for retrieveOnlineAcopAskList. The retrieveOnlineAcopAskListResponse
 * wrapper, in the service namespace, carries a list of OnlineAcopAskReciInfoVO entries.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOnlineAcopAskListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveOnlineAcopAskListResponse
    {
        
        /// <summary>
        /// Each array item becomes its own sibling OnlineAcopAskReciInfoVO element under the
        /// wrapper, with no outer list element. For example, a reply with two such elements fills
        /// an array of length 2.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("OnlineAcopAskReciInfoVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopAskReciInfoVO[] OnlineAcopAskReciInfoVO;
        
        public retrieveOnlineAcopAskListResponse()
        {
        }
        
        /// <summary>
        /// Keeps the array passed in as is, with no copy of the array or its items.
        /// </summary>
        public retrieveOnlineAcopAskListResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopAskReciInfoVO[] OnlineAcopAskReciInfoVO)
        {
            this.OnlineAcopAskReciInfoVO = OnlineAcopAskReciInfoVO;
        }
    }
}
