using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 전문발신관리 - 전문발신 이력조회 결과VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TelgHistSchResultVO : abstractVO {
        
        private string etrnsDtField;
        /// <summary>
        /// 발신일자
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string etrnsDt {
            get {
                return this.etrnsDtField;
            }
            set {
                this.etrnsDtField = value;
                this.RaisePropertyChanged("etrnsDt");
            }
        }
        
        private string etrnsTimeField;
        /// <summary>
        /// 발신시간
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string etrnsTime {
            get {
                return this.etrnsTimeField;
            }
            set {
                this.etrnsTimeField = value;
                this.RaisePropertyChanged("etrnsTime");
            }
        }
        
        private string noteField;
        /// <summary>
        /// 비고
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        private string ntimesField;
        /// <summary>
        /// 순번
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string ntimes {
            get {
                return this.ntimesField;
            }
            set {
                this.ntimesField = value;
                this.RaisePropertyChanged("ntimes");
            }
        }
        
        private string replCdField;
        /// <summary>
        /// 응답코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string replCd {
            get {
                return this.replCdField;
            }
            set {
                this.replCdField = value;
                this.RaisePropertyChanged("replCd");
            }
        }
        
        private string replContentField;
        /// <summary>
        /// 응답코드내용
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string replContent {
            get {
                return this.replContentField;
            }
            set {
                this.replContentField = value;
                this.RaisePropertyChanged("replContent");
            }
        }
        
        private string telgKindField;
        /// <summary>
        /// 전문종류명
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string telgKind {
            get {
                return this.telgKindField;
            }
            set {
                this.telgKindField = value;
                this.RaisePropertyChanged("telgKind");
            }
        }
        
        private string telgSeqField;
        /// <summary>
        /// 전문일련번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string telgSeq {
            get {
                return this.telgSeqField;
            }
            set {
                this.telgSeqField = value;
                this.RaisePropertyChanged("telgSeq");
            }
        }
        
        private string typeField;
        /// <summary>
        /// 구분
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
    }
}
