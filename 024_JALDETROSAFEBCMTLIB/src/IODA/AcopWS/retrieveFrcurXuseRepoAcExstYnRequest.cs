/*
 * Defines the request message for retrieveFrcurXuseRepoAcExstYn. The retrieveFrcurXuseRepoAcExstYn
 * wrapper in the service namespace carries one AcoprSchCondiVO as the body.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurXuseRepoAcExstYn", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveFrcurXuseRepoAcExstYnRequest
    {
        
        /// <summary>
        /// The field type is AcoprSchCondiVO, which is a different type from AcopSchCondiVO used by
        /// the other requests here. Callers must build that type for this operation.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO;
        
        public retrieveFrcurXuseRepoAcExstYnRequest()
        {
        }
        
        /// <summary>
        /// Assigns the given condition object to the only body member without copying it.
        /// </summary>
        public retrieveFrcurXuseRepoAcExstYnRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiVO)
        {
            this.AcoprSchCondiVO = AcoprSchCondiVO;
        }
    }
}
