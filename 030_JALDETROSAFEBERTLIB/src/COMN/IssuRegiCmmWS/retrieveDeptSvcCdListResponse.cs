namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptSvcCdListResponse", WrapperNamespace="http://ws.cmm.comn.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptSvcCdListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeptSvcCdListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.ber.safe.jaldetro/", Order=0)]
        public DeptSvcCdListSchResultVO[] DeptSvcCdListSchResultVO;
        
        public retrieveDeptSvcCdListResponse() {
        }
        
        public retrieveDeptSvcCdListResponse(DeptSvcCdListSchResultVO[] DeptSvcCdListSchResultVO) {
            this.DeptSvcCdListSchResultVO = DeptSvcCdListSchResultVO;
        }
    }
}
