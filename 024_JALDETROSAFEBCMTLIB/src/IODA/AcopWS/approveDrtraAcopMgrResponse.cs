/*
 * Defines the WCF response message named approveDrtraAcopMgrResponse. Its wrapper element, in the
 * service namespace, holds one MessageVO as the whole body.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    /// <summary>
    /// The debugger steps over this class instead of into it. Advanced browsability keeps the type
    /// out of default IntelliSense lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="approveDrtraAcopMgrResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class approveDrtraAcopMgrResponse
    {
        
        /// <summary>
        /// The MessageVO element is read without a namespace prefix, so a reply that qualifies this
        /// child would not bind to the field.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        public approveDrtraAcopMgrResponse()
        {
        }
        
        /// <summary>
        /// Stores the given MessageVO unchanged. Passing null leaves the body member null.
        /// </summary>
        public approveDrtraAcopMgrResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO)
        {
            this.MessageVO = MessageVO;
        }
    }
}
