namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.userMngt.vo")]
    public partial class IndiInfoModfUbNameSchResultVO : abstractVO {
        
        private string biznoField;
        
        private string corpCustnoField;
        
        private string custNmField;
        
        private string custRegiDeptnoField;
        
        private string custRegiEmpnoField;
        
        private string custnoField;
        
        private string deptNmField;
        
        private string emailaddrField;
        
        private string firstRegiDttmField;
        
        private string firstRegirNoField;
        
        private string frinerPostagtCustnoField;
        
        private string homepMemYnField;
        
        private string indiCorpTpcdField;
        
        private string invstrRegnoField;
        
        private string jaldetroEmpnoField;
        
        private string lastModfDttmField;
        
        private string lastModfrNoField;
        
        private string loginYnField;
        
        private string memJoinDtField;
        
        private string memLoginIdField;
        
        private string memLoginPwdField;
        
        private string memSeceDtField;
        
        private string memYnField;
        
        private string nationCdField;
        
        private string nonresiFrinerYnField;
        
        private string passtafYnField;
        
        private string posNmField;
        
        private string pwdAltDtField;
        
        private string realnmCfmDtField;
        
        private string resiNationCdField;
        
        private string ssnoField;
        
        private string tmpPwdYnField;
        
        private string userYnField;

        private string workplcBiznoField;
        
        private string workplcNmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizno {
            get {
                return this.biznoField;
            }
            set {
                this.biznoField = value;
                this.RaisePropertyChanged("bizno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custRegiDeptno {
            get {
                return this.custRegiDeptnoField;
            }
            set {
                this.custRegiDeptnoField = value;
                this.RaisePropertyChanged("custRegiDeptno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custRegiEmpno {
            get {
                return this.custRegiEmpnoField;
            }
            set {
                this.custRegiEmpnoField = value;
                this.RaisePropertyChanged("custRegiEmpno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptNm {
            get {
                return this.deptNmField;
            }
            set {
                this.deptNmField = value;
                this.RaisePropertyChanged("deptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailaddr {
            get {
                return this.emailaddrField;
            }
            set {
                this.emailaddrField = value;
                this.RaisePropertyChanged("emailaddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
                this.RaisePropertyChanged("firstRegiDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNo {
            get {
                return this.firstRegirNoField;
            }
            set {
                this.firstRegirNoField = value;
                this.RaisePropertyChanged("firstRegirNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frinerPostagtCustno {
            get {
                return this.frinerPostagtCustnoField;
            }
            set {
                this.frinerPostagtCustnoField = value;
                this.RaisePropertyChanged("frinerPostagtCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string homepMemYn {
            get {
                return this.homepMemYnField;
            }
            set {
                this.homepMemYnField = value;
                this.RaisePropertyChanged("homepMemYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiCorpTpcd {
            get {
                return this.indiCorpTpcdField;
            }
            set {
                this.indiCorpTpcdField = value;
                this.RaisePropertyChanged("indiCorpTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstrRegno {
            get {
                return this.invstrRegnoField;
            }
            set {
                this.invstrRegnoField = value;
                this.RaisePropertyChanged("invstrRegno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jaldetroEmpno {
            get {
                return this.jaldetroEmpnoField;
            }
            set {
                this.jaldetroEmpnoField = value;
                this.RaisePropertyChanged("jaldetroEmpno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                this.RaisePropertyChanged("lastModfDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                this.RaisePropertyChanged("lastModfrNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string loginYn {
            get {
                return this.loginYnField;
            }
            set {
                this.loginYnField = value;
                this.RaisePropertyChanged("loginYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memJoinDt {
            get {
                return this.memJoinDtField;
            }
            set {
                this.memJoinDtField = value;
                this.RaisePropertyChanged("memJoinDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memLoginId {
            get {
                return this.memLoginIdField;
            }
            set {
                this.memLoginIdField = value;
                this.RaisePropertyChanged("memLoginId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memLoginPwd {
            get {
                return this.memLoginPwdField;
            }
            set {
                this.memLoginPwdField = value;
                this.RaisePropertyChanged("memLoginPwd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memSeceDt {
            get {
                return this.memSeceDtField;
            }
            set {
                this.memSeceDtField = value;
                this.RaisePropertyChanged("memSeceDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memYn {
            get {
                return this.memYnField;
            }
            set {
                this.memYnField = value;
                this.RaisePropertyChanged("memYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nationCd {
            get {
                return this.nationCdField;
            }
            set {
                this.nationCdField = value;
                this.RaisePropertyChanged("nationCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nonresiFrinerYn {
            get {
                return this.nonresiFrinerYnField;
            }
            set {
                this.nonresiFrinerYnField = value;
                this.RaisePropertyChanged("nonresiFrinerYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passtafYn {
            get {
                return this.passtafYnField;
            }
            set {
                this.passtafYnField = value;
                this.RaisePropertyChanged("passtafYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string posNm {
            get {
                return this.posNmField;
            }
            set {
                this.posNmField = value;
                this.RaisePropertyChanged("posNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pwdAltDt {
            get {
                return this.pwdAltDtField;
            }
            set {
                this.pwdAltDtField = value;
                this.RaisePropertyChanged("pwdAltDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string realnmCfmDt {
            get {
                return this.realnmCfmDtField;
            }
            set {
                this.realnmCfmDtField = value;
                this.RaisePropertyChanged("realnmCfmDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string resiNationCd {
            get {
                return this.resiNationCdField;
            }
            set {
                this.resiNationCdField = value;
                this.RaisePropertyChanged("resiNationCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ssno {
            get {
                return this.ssnoField;
            }
            set {
                this.ssnoField = value;
                this.RaisePropertyChanged("ssno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tmpPwdYn {
            get {
                return this.tmpPwdYnField;
            }
            set {
                this.tmpPwdYnField = value;
                this.RaisePropertyChanged("tmpPwdYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userYn {
            get {
                return this.userYnField;
            }
            set {
                this.userYnField = value;
                this.RaisePropertyChanged("userYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workplcBizno {
            get {
                return this.workplcBiznoField;
            }
            set {
                this.workplcBiznoField = value;
                this.RaisePropertyChanged("workplcBizno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workplcNm {
            get {
                return this.workplcNmField;
            }
            set {
                this.workplcNmField = value;
                this.RaisePropertyChanged("workplcNm");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.userMngt.vo")]
    public partial class IndiCustRegiJaldetroUbSchCondiVO : abstractVO {
        
        private string custnoField;
        
        private string memYnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memYn {
            get {
                return this.memYnField;
            }
            set {
                this.memYnField = value;
                this.RaisePropertyChanged("memYn");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.userMngt.vo")]
    public partial class IndiInfoModfUbSchCondiVO : abstractVO {
        
        private string custnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.userMngt.vo")]
    public partial class IndiInfoDisuSchResultVO : abstractVO {
        
        private string addrDelYnField;
        
        private string altHistDelYnField;
        
        private string custNmField;
        
        private string custnoField;
        
        private string disuInfoReRegiYnField;
        
        private string emailDelYnField;
        
        private string indiIdfiInfoDelYnField;
        
        private string indiInfoDisuDtField;
        
        private string indiInfoDisuProcDeptNmField;
        
        private string indiInfoDisuProcDeptnoField;
        
        private string indiInfoDisuProcrEmpNmField;
        
        private string indiInfoDisuProcrEmpnoField;
        
        private string indiInfoDisuRsnContentField;
        
        private string indiInfoDisuTpcdField;
        
        private string memLoginIdDelYnField;
        
        private string returnCdField;
        
        private string returnMsgField;

        private string telnoDelYnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addrDelYn {
            get {
                return this.addrDelYnField;
            }
            set {
                this.addrDelYnField = value;
                this.RaisePropertyChanged("addrDelYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string altHistDelYn {
            get {
                return this.altHistDelYnField;
            }
            set {
                this.altHistDelYnField = value;
                this.RaisePropertyChanged("altHistDelYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string disuInfoReRegiYn {
            get {
                return this.disuInfoReRegiYnField;
            }
            set {
                this.disuInfoReRegiYnField = value;
                this.RaisePropertyChanged("disuInfoReRegiYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailDelYn {
            get {
                return this.emailDelYnField;
            }
            set {
                this.emailDelYnField = value;
                this.RaisePropertyChanged("emailDelYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiIdfiInfoDelYn {
            get {
                return this.indiIdfiInfoDelYnField;
            }
            set {
                this.indiIdfiInfoDelYnField = value;
                this.RaisePropertyChanged("indiIdfiInfoDelYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuDt {
            get {
                return this.indiInfoDisuDtField;
            }
            set {
                this.indiInfoDisuDtField = value;
                this.RaisePropertyChanged("indiInfoDisuDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuProcDeptNm {
            get {
                return this.indiInfoDisuProcDeptNmField;
            }
            set {
                this.indiInfoDisuProcDeptNmField = value;
                this.RaisePropertyChanged("indiInfoDisuProcDeptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuProcDeptno {
            get {
                return this.indiInfoDisuProcDeptnoField;
            }
            set {
                this.indiInfoDisuProcDeptnoField = value;
                this.RaisePropertyChanged("indiInfoDisuProcDeptno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuProcrEmpNm {
            get {
                return this.indiInfoDisuProcrEmpNmField;
            }
            set {
                this.indiInfoDisuProcrEmpNmField = value;
                this.RaisePropertyChanged("indiInfoDisuProcrEmpNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuProcrEmpno {
            get {
                return this.indiInfoDisuProcrEmpnoField;
            }
            set {
                this.indiInfoDisuProcrEmpnoField = value;
                this.RaisePropertyChanged("indiInfoDisuProcrEmpno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuRsnContent {
            get {
                return this.indiInfoDisuRsnContentField;
            }
            set {
                this.indiInfoDisuRsnContentField = value;
                this.RaisePropertyChanged("indiInfoDisuRsnContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string indiInfoDisuTpcd {
            get {
                return this.indiInfoDisuTpcdField;
            }
            set {
                this.indiInfoDisuTpcdField = value;
                this.RaisePropertyChanged("indiInfoDisuTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memLoginIdDelYn {
            get {
                return this.memLoginIdDelYnField;
            }
            set {
                this.memLoginIdDelYnField = value;
                this.RaisePropertyChanged("memLoginIdDelYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnCd {
            get {
                return this.returnCdField;
            }
            set {
                this.returnCdField = value;
                this.RaisePropertyChanged("returnCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnMsg {
            get {
                return this.returnMsgField;
            }
            set {
                this.returnMsgField = value;
                this.RaisePropertyChanged("returnMsg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string telnoDelYn {
            get {
                return this.telnoDelYnField;
            }
            set {
                this.telnoDelYnField = value;
                this.RaisePropertyChanged("telnoDelYn");
            }
        }
    }
}
