/*
 * Defines the request message for the retrieveAskReciStat operation. A single
 * SysmExcuBfBizPartiIssurMngtVO is sent as an unqualified child of the retrieveAskReciStat wrapper
 * in the service namespace.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAskReciStat", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveAskReciStatRequest
    {
        
        /// <summary>
        /// This is a single object, not an array. The matching response returns an array of the
        /// same type instead.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO SysmExcuBfBizPartiIssurMngtVO;
        
        /// <summary>
        /// With no arguments, SysmExcuBfBizPartiIssurMngtVO starts as null until it is set.
        /// </summary>
        public retrieveAskReciStatRequest()
        {
        }
        
        /// <summary>
        /// Assigns the reference directly, so no copy of the condition object is made.
        /// </summary>
        public retrieveAskReciStatRequest(JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS.SysmExcuBfBizPartiIssurMngtVO SysmExcuBfBizPartiIssurMngtVO)
        {
            this.SysmExcuBfBizPartiIssurMngtVO = SysmExcuBfBizPartiIssurMngtVO;
        }
    }
}
