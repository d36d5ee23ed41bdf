namespace JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class CmmUbSvcRoleByAcListSchCondiVO : abstractVO {
        
        private string acNmField;
        
        private string accacdField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string schResultUnitTpcdField;
        
        private string[] svcCdField;
        
        private string[] svcRoleCdField;
        
        private string tmnStopAcSchYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schResultUnitTpcd {
            get {
                return this.schResultUnitTpcdField;
            }
            set {
                this.schResultUnitTpcdField = value;
                this.RaisePropertyChanged("schResultUnitTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("svcCd", Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("svcRoleCd", Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tmnStopAcSchYn {
            get {
                return this.tmnStopAcSchYnField;
            }
            set {
                this.tmnStopAcSchYnField = value;
                this.RaisePropertyChanged("tmnStopAcSchYn");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class CmmUbCustSvcRole_ByAcVO : abstractVO {
        
        private long custnoField;
        
        private string svcCdField;
        
        private string svcNmField;
        
        private string svcRoleCdField;
        
        private string svcRoleNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcNm {
            get {
                return this.svcNmField;
            }
            set {
                this.svcNmField = value;
                this.RaisePropertyChanged("svcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleNm {
            get {
                return this.svcRoleNmField;
            }
            set {
                this.svcRoleNmField = value;
                this.RaisePropertyChanged("svcRoleNm");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class CmmUbCustSvcRole_ByAcSchCondiVO : abstractVO {
        
        private string accacdField;
        
        private long acopnoField;
        
        private string acopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
    }
}
namespace JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcListSchCondiVO AcListSchCondiVO;
        
        /// <remarks/>
        public retrieveAcListRequest() {
        }
        
        public retrieveAcListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcListSchCondiVO AcListSchCondiVO) {
            this.AcListSchCondiVO = AcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcListSchResultVO[] AcListSchResultVO;
        
        /// <remarks/>
        public retrieveAcListResponse() {
        }
        
        public retrieveAcListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcListSchResultVO[] AcListSchResultVO) {
            this.AcListSchResultVO = AcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserMenuListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserMenuListSchCondiVO UserMenuListSchCondiVO;
        
        /// <remarks/>
        public retrieveUserMenuListRequest() {
        }
        
        public retrieveUserMenuListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserMenuListSchCondiVO UserMenuListSchCondiVO) {
            this.UserMenuListSchCondiVO = UserMenuListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserMenuListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserMenuListSchResultVO UserMenuListSchResultVO;
        
        /// <remarks/>
        public retrieveUserMenuListResponse() {
        }
        
        public retrieveUserMenuListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserMenuListSchResultVO UserMenuListSchResultVO) {
            this.UserMenuListSchResultVO = UserMenuListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchCondiVO StaffListSchCondiVO;
        
        /// <remarks/>
        public retrieveStaffListRequest() {
        }
        
        public retrieveStaffListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchCondiVO StaffListSchCondiVO) {
            this.StaffListSchCondiVO = StaffListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchResultVO[] StaffListSchResultVO;
        
        /// <remarks/>
        public retrieveStaffListResponse() {
        }
        
        public retrieveStaffListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchResultVO[] StaffListSchResultVO) {
            this.StaffListSchResultVO = StaffListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO;
        
        /// <remarks/>
        public retrieveDeptListRequest() {
        }
        
        public retrieveDeptListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            this.DeptListSchCondiVO = DeptListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO;
        
        /// <remarks/>
        public retrieveDeptListResponse() {
        }
        
        public retrieveDeptListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptList2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO;
        
        /// <remarks/>
        public retrieveDeptList2Request() {
        }
        
        public retrieveDeptList2Request(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            this.DeptListSchCondiVO = DeptListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptList2Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptList2Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO;
        
        /// <remarks/>
        public retrieveDeptList2Response() {
        }
        
        public retrieveDeptList2Response(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] DeptListSchResultVO) {
            this.DeptListSchResultVO = DeptListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserListSchCondiVO UserListSchCondiVO;
        
        /// <remarks/>
        public retrieveUserListRequest() {
        }
        
        public retrieveUserListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserListSchCondiVO UserListSchCondiVO) {
            this.UserListSchCondiVO = UserListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserListSchResultVO[] UserListSchResultVO;
        
        /// <remarks/>
        public retrieveUserListResponse() {
        }
        
        public retrieveUserListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserListSchResultVO[] UserListSchResultVO) {
            this.UserListSchResultVO = UserListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCust", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCustRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserCustListSchCondiVO UserCustListSchCondiVO;
        
        /// <remarks/>
        public retrieveIndiCustRequest() {
        }
        
        public retrieveIndiCustRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserCustListSchCondiVO UserCustListSchCondiVO) {
            this.UserCustListSchCondiVO = UserCustListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCustResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCustResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserCustListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserCustListSchResultVO[] UserCustListSchResultVO;
        
        /// <remarks/>
        public retrieveIndiCustResponse() {
        }
        
        public retrieveIndiCustResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.UserCustListSchResultVO[] UserCustListSchResultVO) {
            this.UserCustListSchResultVO = UserCustListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCustList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCustListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.IndiCustListSchCondiVO IndiCustListSchCondiVO;
        
        /// <remarks/>
        public retrieveIndiCustListRequest() {
        }
        
        public retrieveIndiCustListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.IndiCustListSchCondiVO IndiCustListSchCondiVO) {
            this.IndiCustListSchCondiVO = IndiCustListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIndiCustListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCustListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.IndiCustListSchResultVO[] @return;
        
        /// <remarks/>
        public retrieveIndiCustListResponse() {
        }
        
        public retrieveIndiCustListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.IndiCustListSchResultVO[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO;
        
        /// <remarks/>
        public retrieveCmmUbAcListRequest() {
        }
        
        public retrieveCmmUbAcListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            this.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;
        
        /// <remarks/>
        public retrieveCmmUbAcListResponse() {
        }
        
        public retrieveCmmUbAcListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveCmmUbAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class _retrieveCmmUbAcListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO;
        
        /// <remarks/>
        public _retrieveCmmUbAcListRequest() {
        }
        
        public _retrieveCmmUbAcListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO) {
            this._CmmUbAcListSchCondiVO = _CmmUbAcListSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class _retrieveCmmUbAcListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("_CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO;
        
        /// <remarks/>
        public _retrieveCmmUbAcListResponse() {
        }
        
        public _retrieveCmmUbAcListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _CmmUbAcListSchResultVO) {
            this._CmmUbAcListSchResultVO = _CmmUbAcListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcIdfiListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO;
        
        /// <remarks/>
        public retrieveAcIdfiListRequest() {
        }
        
        public retrieveAcIdfiListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO) {
            this.AcIdfiNoSchCondiVO = AcIdfiNoSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcIdfiListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcIdfiListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] AcIdfiListSchResultVO;
        
        /// <remarks/>
        public retrieveAcIdfiListResponse() {
        }
        
        public retrieveAcIdfiListResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] AcIdfiListSchResultVO) {
            this.AcIdfiListSchResultVO = AcIdfiListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBr", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffListSchUbCustBrRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO;
        
        /// <remarks/>
        public retrieveStaffListSchUbCustBrRequest() {
        }
        
        public retrieveStaffListSchUbCustBrRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            this.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBrResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffListSchUbCustBrResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultUbCustBrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO;
        
        /// <remarks/>
        public retrieveStaffListSchUbCustBrResponse() {
        }
        
        public retrieveStaffListSchUbCustBrResponse(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO) {
            this.StaffListSchResultUbCustBrVO = StaffListSchResultUbCustBrVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbSvcByAcListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO;
        
        /// <remarks/>
        public retrieveCmmUbSvcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcByAcListRequest(JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            this.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
        }
    }
}
