/*
 * Defines the WCF request message for the approveDrtraAcopMgrProc call. The message is wrapped in
 * an approveDrtraAcopMgrProc element in the service namespace, and its body carries a single
 * AcopSchCondiVO.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="approveDrtraAcopMgrProc", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class approveDrtraAcopMgrProcRequest
    {
        
        /// <summary>
        /// With the Unqualified form, the AcopSchCondiVO element is written without a namespace,
        /// even though its wrapper is qualified. Order 0 places it first in the body.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO;
        
        public approveDrtraAcopMgrProcRequest()
        {
        }
        
        /// <summary>
        /// Keeps the caller's object by reference, so later changes to that object appear in the
        /// sent body.
        /// </summary>
        public approveDrtraAcopMgrProcRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcopSchCondiVO AcopSchCondiVO)
        {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
}
