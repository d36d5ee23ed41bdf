/*
 * Defines the request message for updateDrtraAcop. It wraps a single OnlineAcopInfoVO in an
 * updateDrtraAcop element in the service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateDrtraAcop", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateDrtraAcopRequest
    {
        
        /// <summary>
        /// The OnlineAcopInfoVO child is written without a namespace. Order 0 makes it the only
        /// body part.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO;
        
        /// <summary>
        /// Leaves OnlineAcopInfoVO null. Set it before the message is sent.
        /// </summary>
        public updateDrtraAcopRequest()
        {
        }
        
        /// <summary>
        /// Stores the given object by reference, without copying it.
        /// </summary>
        public updateDrtraAcopRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
}
