namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNetDebtLmtAltList", WrapperNamespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNetDebtLmtAltListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public NetDebtLmtDetailsVO NetDebtLmtDetailsVO;
        
        public retrieveNetDebtLmtAltListRequest() {
        }
        
        public retrieveNetDebtLmtAltListRequest(NetDebtLmtDetailsVO NetDebtLmtDetailsVO) {
            this.NetDebtLmtDetailsVO = NetDebtLmtDetailsVO;
        }
    }
}
