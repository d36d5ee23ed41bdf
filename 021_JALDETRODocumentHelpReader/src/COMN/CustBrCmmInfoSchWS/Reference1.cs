namespace JALDETRO.Document.HelpReader.COMN.CustBrCmmInfoSchWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeptListSchResultVO[] DeptListSchResultVO;
        
        public retrieveDeptListResponse() {
        }
        
        public retrieveDeptListResponse(DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptList2Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeptListSchResultVO[] DeptListSchResultVO;
        
        public retrieveDeptList2Response() {
        }
        
        public retrieveDeptList2Response(DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;
        
        public retrieveCmmUbAcListResponse() {
        }
        
        public retrieveCmmUbAcListResponse(CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class _retrieveCmmUbAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("_CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO;
        
        public _retrieveCmmUbAcListResponse() {
        }
        
        public _retrieveCmmUbAcListResponse(_CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO) {
            this._CmmUbAcListSchResultVO = _CmmUbAcListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcIdfiListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcIdfiListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcIdfiListSchResultVO[] AcIdfiListSchResultVO;
        
        public retrieveAcIdfiListResponse() {
        }
        
        public retrieveAcIdfiListResponse(AcIdfiListSchResultVO[] AcIdfiListSchResultVO) {
            this.AcIdfiListSchResultVO = AcIdfiListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBrResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffListSchUbCustBrResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultUbCustBrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO;
        
        public retrieveStaffListSchUbCustBrResponse() {
        }
        
        public retrieveStaffListSchUbCustBrResponse(StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO) {
            this.StaffListSchResultUbCustBrVO = StaffListSchResultUbCustBrVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbSvcByAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO;
        
        public retrieveCmmUbSvcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcByAcListResponse(CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO) {
            this.CmmUbSvcByAcListSchResultVO = CmmUbSvcByAcListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbSvcAcByAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcAcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO;
        
        public retrieveCmmUbSvcAcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcAcByAcListResponse(CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO) {
            this.CmmUbSvcAcByAcListSchResultVO = CmmUbSvcAcByAcListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSvcRoleByAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcRoleByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO;
        
        public retrieveSvcRoleByAcListResponse() {
        }
        
        public retrieveSvcRoleByAcListResponse(CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO) {
            this.CmmUbSvcRoleByAcListSchResultVO = CmmUbSvcRoleByAcListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustBrDeptListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustBrDeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO;
        
        public retrieveCustBrDeptListResponse() {
        }
        
        public retrieveCustBrDeptListResponse(CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO) {
            this.CustBrDeptListSchResultVO = CustBrDeptListSchResultVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSvcRoleListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SvcRoleVO[] SvcRoleVO;
        
        public retrieveSvcRoleListResponse() {
        }
        
        public retrieveSvcRoleListResponse(SvcRoleVO[] SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcntbySvcRoleListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcntbySvcRoleListSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO;
        
        public retrieveCmmUbAcntbySvcRoleListResponse() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListResponse(CmmUbAcntbySvcRoleListSchVO[] CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
}
