namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 금융기관 및 대표금융기관 조회결과VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class FncecoRepNoSchResultVO : abstractVO {
        
        private string bizfnBankCdField;
        /// <summary>
        /// 은행코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bizfnBankCd {
            get {
                return this.bizfnBankCdField;
            }
            set {
                this.bizfnBankCdField = value;
                this.RaisePropertyChanged("bizfnBankCd");
            }
        }
        
        private int fncecoMofnoField;
        /// <summary>
        /// 금융기관_모회사번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        private int repFncecoMofnoField;
        /// <summary>
        /// 대표금융기관_모회사번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int repFncecoMofno {
            get {
                return this.repFncecoMofnoField;
            }
            set {
                this.repFncecoMofnoField = value;
                this.RaisePropertyChanged("repFncecoMofno");
            }
        }
    }
}
