namespace JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecInfoSecSortList", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecInfoSecSortListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public FrsecInfoSecSortSchCondiVO FrsecInfoSecSortSchCondiVO;
        
        public retrieveFrsecInfoSecSortListRequest() {
        }
        
        public retrieveFrsecInfoSecSortListRequest(FrsecInfoSecSortSchCondiVO FrsecInfoSecSortSchCondiVO) {
            this.FrsecInfoSecSortSchCondiVO = FrsecInfoSecSortSchCondiVO;
        }
    }
}
