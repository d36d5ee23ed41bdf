/*
 * Defines the request message for savePaperSumiYn. Unlike retrieveAskReciStatRequest, it sends an
 * array of SysmExcuBfBizPartiIssurMngtVO entries inside a savePaperSumiYn wrapper element in the
 * service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="savePaperSumiYn", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class savePaperSumiYnRequest
    {
        
        /// <summary>
        /// The explicit element name flattens the array: each entry is written as its own sibling
        /// SysmExcuBfBizPartiIssurMngtVO element under the wrapper, with no containing list
        /// element. For example, an array of four yields four sibling elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("SysmExcuBfBizPartiIssurMngtVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO[] SysmExcuBfBizPartiIssurMngtVO;
        
        public savePaperSumiYnRequest()
        {
        }
        
        /// <summary>
        /// Stores the array reference itself, so entries changed after construction are what is
        /// sent.
        /// </summary>
        public savePaperSumiYnRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO[] SysmExcuBfBizPartiIssurMngtVO)
        {
            this.SysmExcuBfBizPartiIssurMngtVO = SysmExcuBfBizPartiIssurMngtVO;
        }
    }
}
