/*
 * Defines the response message for retrieveAskReciStat. The retrieveAskReciStatResponse wrapper
 * holds a list of SysmExcuBfBizPartiIssurMngtVO items as its body.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAskReciStatResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAskReciStatResponse
    {
        
        /// <summary>
        /// The explicit element name on an array makes each item its own sibling
        /// SysmExcuBfBizPartiIssurMngtVO element directly under the wrapper, with no enclosing list
        /// element. For example, three results arrive as three sibling elements and fill an array
        /// of length 3.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("SysmExcuBfBizPartiIssurMngtVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO[] SysmExcuBfBizPartiIssurMngtVO;
        
        public retrieveAskReciStatResponse()
        {
        }
        
        /// <summary>
        /// Keeps the array instance passed in, so changing its items afterwards changes the
        /// message.
        /// </summary>
        public retrieveAskReciStatResponse(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO[] SysmExcuBfBizPartiIssurMngtVO)
        {
            this.SysmExcuBfBizPartiIssurMngtVO = SysmExcuBfBizPartiIssurMngtVO;
        }
    }
}
