/*
 * Defines the response message for saveIssurMngtAcopAplcfrmWrot. The
 * saveIssurMngtAcopAplcfrmWrotResponse wrapper in the service namespace holds a single MessageVO
 * body member.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveIssurMngtAcopAplcfrmWrotResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveIssurMngtAcopAplcfrmWrotResponse
    {
        
        /// <summary>
        /// MessageVO is read as an unqualified child of the wrapper and is the only member at order
        /// 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO;
        
        /// <summary>
        /// The parameterless constructor leaves MessageVO null until a reply fills it in.
        /// </summary>
        public saveIssurMngtAcopAplcfrmWrotResponse()
        {
        }
        
        public saveIssurMngtAcopAplcfrmWrotResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.MessageVO MessageVO)
        {
            this.MessageVO = MessageVO;
        }
    }
}
