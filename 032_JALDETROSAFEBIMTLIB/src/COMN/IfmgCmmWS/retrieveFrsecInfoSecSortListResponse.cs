namespace JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecInfoSecSortListResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecInfoSecSortListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecInfoSecSortVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public FrsecInfoSecSortVO[] FrsecInfoSecSortVO;
        
        public retrieveFrsecInfoSecSortListResponse() {
        }
        
        public retrieveFrsecInfoSecSortListResponse(FrsecInfoSecSortVO[] FrsecInfoSecSortVO) {
            this.FrsecInfoSecSortVO = FrsecInfoSecSortVO;
        }
    }
}
