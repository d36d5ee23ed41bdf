/*
 * Defines the reply message for retrieveFrcurXuseRepoAcExstYn. It is wrapped in a
 * retrieveFrcurXuseRepoAcExstYnResponse element in the service namespace, with one MessageVO body
 * member.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurXuseRepoAcExstYnResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveFrcurXuseRepoAcExstYnResponse
    {
        
        /// <summary>
        /// The MessageVO child is written and read without a namespace qualifier. Order 0 places it
        /// first in the body, and it is the only body member.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        /// <summary>
        /// A new instance leaves MessageVO null until it is filled from a reply or set directly.
        /// </summary>
        public retrieveFrcurXuseRepoAcExstYnResponse()
        {
        }
        
        public retrieveFrcurXuseRepoAcExstYnResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO)
        {
            this.MessageVO = MessageVO;
        }
    }
}
