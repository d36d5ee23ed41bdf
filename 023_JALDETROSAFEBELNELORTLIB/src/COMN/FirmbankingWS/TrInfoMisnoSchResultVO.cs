namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 이체정보일련번호 최대값 조회 - 조회결과VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TrInfoMisnoSchResultVO : abstractVO {
        
        private int fbankEtrnsSeqField;
        /// <summary>
        /// 펌뱅킹이체일련번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int fbankEtrnsSeq {
            get {
                return this.fbankEtrnsSeqField;
            }
            set {
                this.fbankEtrnsSeqField = value;
                this.RaisePropertyChanged("fbankEtrnsSeq");
            }
        }
    }
}
