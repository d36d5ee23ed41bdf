namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 업무구분 - 업무별 담당부서VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class ChargDeptByBizTypeVO : abstractVO {
        
        private string bizTpcdField;
        /// <summary>
        /// 업무유형코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bizTpcd {
            get {
                return this.bizTpcdField;
            }
            set {
                this.bizTpcdField = value;
                this.RaisePropertyChanged("bizTpcd");
            }
        }
        
        private string bizTypeNmField;
        /// <summary>
        /// 업무유형명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bizTypeNm {
            get {
                return this.bizTypeNmField;
            }
            set {
                this.bizTypeNmField = value;
                this.RaisePropertyChanged("bizTypeNm");
            }
        }
        
        private string saveTpcdField;
        /// <summary>
        /// 저축유형코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string saveTpcd {
            get {
                return this.saveTpcdField;
            }
            set {
                this.saveTpcdField = value;
                this.RaisePropertyChanged("saveTpcd");
            }
        }
        
        private string saveTypeNmField;
        /// <summary>
        /// 저축유형명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string saveTypeNm {
            get {
                return this.saveTypeNmField;
            }
            set {
                this.saveTypeNmField = value;
                this.RaisePropertyChanged("saveTypeNm");
            }
        }
    }
}
