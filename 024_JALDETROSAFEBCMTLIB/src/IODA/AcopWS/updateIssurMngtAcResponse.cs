/*
 * Defines the reply message for updateIssurMngtAc. The updateIssurMngtAcResponse wrapper, in the
 * service namespace, holds one MessageVO as its body.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateIssurMngtAcResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateIssurMngtAcResponse
    {
        
        /// <summary>
        /// MessageVO binds from an unqualified child of the wrapper and is the sole body member.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        public updateIssurMngtAcResponse()
        {
        }
        
        /// <summary>
        /// Stores the given MessageVO by reference. Null stays null.
        /// </summary>
        public updateIssurMngtAcResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO)
        {
            this.MessageVO = MessageVO;
        }
    }
}
