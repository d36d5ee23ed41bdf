/*
 * Defines the request message for updateIssurMngtAc. It carries one OnlineAcopInfoVO, wrapped in
 * an updateIssurMngtAc element in the service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    /// <summary>
    /// The wrapped contract nests the body member under the updateIssurMngtAc element. The debugger
    /// steps over this class rather than into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateIssurMngtAc", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateIssurMngtAcRequest
    {
        
        /// <summary>
        /// The element is unqualified and placed at order 0, and it is the only body member.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public updateIssurMngtAcRequest()
        {
        }
        
        /// <summary>
        /// Keeps the caller's OnlineAcopInfoVO reference unchanged, including null.
        /// </summary>
        public updateIssurMngtAcRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
}
