namespace JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registImptDatsAccsStat", WrapperNamespace="http://ws.relcoBr.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class registImptDatsAccsStatRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.relcoBr.fled.bci.safe.jaldetro/", Order=0)]
        public ImptDatsAccsInfoVO ImptDatsAccsInfoVO;
        
        public registImptDatsAccsStatRequest() {
        }
        
        public registImptDatsAccsStatRequest(ImptDatsAccsInfoVO ImptDatsAccsInfoVO) {
            this.ImptDatsAccsInfoVO = ImptDatsAccsInfoVO;
        }
    }
}
