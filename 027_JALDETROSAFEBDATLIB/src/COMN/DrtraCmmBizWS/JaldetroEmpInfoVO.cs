namespace JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bda.comn.cmm.vo")]
    public partial class JaldetroEmpInfoVO : abstractVO {
        
        private string jaldetroDutiesTpcdField;
        
        private string jaldetroEmpNmField;
        
        private long jaldetroEmpnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string jaldetroDutiesTpcd { // 사원 직무코드
            get {
                return this.jaldetroDutiesTpcdField;
            }
            set {
                this.jaldetroDutiesTpcdField = value;
                this.RaisePropertyChanged("jaldetroDutiesTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string jaldetroEmpNm { // 사원명
            get {
                return this.jaldetroEmpNmField;
            }
            set {
                this.jaldetroEmpNmField = value;
                this.RaisePropertyChanged("jaldetroEmpNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public long jaldetroEmpno { // 사원번호
            get {
                return this.jaldetroEmpnoField;
            }
            set {
                this.jaldetroEmpnoField = value;
                this.RaisePropertyChanged("jaldetroEmpno");
            }
        }
    }
}

namespace JALDETRO.SAFE.BDA.TLIB {

    public partial class JaldetroEmpInfoVO: COMN.DrtraCmmBizWS.JaldetroEmpInfoVO {
    }
}
