/*
 * Defines the reply message for retrieveIssurMngtAcSch. Its retrieveIssurMngtAcSchResponse wrapper
 * holds a single OnlineAcopInfoVO, the same body type that the save and update requests send.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssurMngtAcSchResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveIssurMngtAcSchResponse
    {
        
        /// <summary>
        /// The OnlineAcopInfoVO child carries no namespace of its own. Order 0 makes it the one and
        /// only part of the body.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public retrieveIssurMngtAcSchResponse()
        {
        }
        
        /// <summary>
        /// Stores the given OnlineAcopInfoVO reference directly. Null is accepted and kept as is.
        /// </summary>
        public retrieveIssurMngtAcSchResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
}
