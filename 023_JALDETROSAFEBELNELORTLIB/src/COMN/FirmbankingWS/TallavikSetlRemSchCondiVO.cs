using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS {
    /// <summary>
    /// 帐户余额查询 - 帐户查询条件VO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.comn.firmBanking.vo")]
    public class TallavikSetlRemSchCondiVO : abstractVO {
        
        private string bankTypeField;
        /// <summary>
        /// 은행구분코드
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
        
        private string bizTypeField;
        /// <summary>
        /// 업무구분코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bizType {
            get {
                return this.bizTypeField;
            }
            set {
                this.bizTypeField = value;
                this.RaisePropertyChanged("bizType");
            }
        }
        
        private string lastModfrNoField;
        /// <summary>
        /// 최종수정자번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                this.RaisePropertyChanged("lastModfrNo");
            }
        }
        
        private string reqDeptnoField;
        /// <summary>
        /// 요청부서번호
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string reqDeptno {
            get {
                return this.reqDeptnoField;
            }
            set {
                this.reqDeptnoField = value;
                this.RaisePropertyChanged("reqDeptno");
            }
        }
        
        private string saveTypeField;
        /// <summary>
        /// 저축구분코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string saveType {
            get {
                return this.saveTypeField;
            }
            set {
                this.saveTypeField = value;
                this.RaisePropertyChanged("saveType");
            }
        }
    }
}
