/*
 * Defines the request message for retrieveDrtraAcSchByCustNo. It wraps one AcopSchCondiVO in a
 * retrieveDrtraAcSchByCustNo element in the service namespace. The same body type is used by
 * approveDrtraAcopMgrProcRequest.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraAcSchByCustNo", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveDrtraAcSchByCustNoRequest
    {
        
        /// <summary>
        /// Unqualified form means the child element has no namespace. Order 0 makes it the only and
        /// first body part.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveDrtraAcSchByCustNoRequest()
        {
        }
        
        /// <summary>
        /// Stores the search condition object by reference. A null argument leaves the body member
        /// null.
        /// </summary>
        public retrieveDrtraAcSchByCustNoRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO)
        {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
}
