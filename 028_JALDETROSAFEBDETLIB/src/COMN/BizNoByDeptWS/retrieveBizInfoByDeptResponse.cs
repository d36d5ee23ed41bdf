namespace JALDETRO.SAFE.BDE.TLIB.COMN.BizNoByDeptWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizInfoByDeptResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizInfoByDeptResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public BizNoByDeptVO BizNoByDeptVO;
        
        public retrieveBizInfoByDeptResponse() {
        }
        
        public retrieveBizInfoByDeptResponse(BizNoByDeptVO BizNoByDeptVO) {
            this.BizNoByDeptVO = BizNoByDeptVO;
        }
    }
}
