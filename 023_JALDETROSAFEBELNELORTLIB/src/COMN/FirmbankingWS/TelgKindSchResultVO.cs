namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 전문종별 - 전문종별조회 결과 VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TelgKindSchResultVO : abstractVO {
        
        private string bankTypeField;
        /// <summary>
        /// 은행구분
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bankType {
            get {
                return this.bankTypeField;
            }
            set {
                this.bankTypeField = value;
                this.RaisePropertyChanged("bankType");
            }
        }
        
        private string telgKacdField;
        /// <summary>
        /// 전문종류코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string telgKacd {
            get {
                return this.telgKacdField;
            }
            set {
                this.telgKacdField = value;
                this.RaisePropertyChanged("telgKacd");
            }
        }
        
        private string telgKindNmField;
        /// <summary>
        /// 전문종별명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string telgKindNm {
            get {
                return this.telgKindNmField;
            }
            set {
                this.telgKindNmField = value;
                this.RaisePropertyChanged("telgKindNm");
            }
        }
        
        private string telgKindOutputNmField;
        /// <summary>
        /// 전문종별화면명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string telgKindOutputNm {
            get {
                return this.telgKindOutputNmField;
            }
            set {
                this.telgKindOutputNmField = value;
                this.RaisePropertyChanged("telgKindOutputNm");
            }
        }
    }
}
