namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
    public class SvcContDetailsInfoVO : abstractVO {
        
        private string aCCACD1Field;
        
        private string aCOPNOField;
        
        private string aCOPNO1Field;
        
        private string aCOPSEQField;
        
        private string aC_NMField;
        
        private string aC_SORT_TPCDField;
        
        private string aC_SORT_TPCD_NMField;
        
        private string aC_STATUSField;
        
        private string cOL_NAME100Field;
        
        private string cOL_NAME101Field;
        
        private string cOL_NAME102Field;
        
        private string cOL_NAME103Field;
        
        private string cOL_NAME104Field;
        
        private string cOL_NAME105Field;
        
        private string cOL_NAME106Field;
        
        private string cOL_NAME107Field;
        
        private string cOL_NAME108Field;
        
        private string cOL_NAME109Field;
        
        private string cOL_NAME110Field;
        
        private string cOL_NAME111Field;
        
        private string cOL_NAME112Field;
        
        private string cOL_NAME113Field;
        
        private string cOL_NAME114Field;
        
        private string cOL_NAME115Field;
        
        private string cOL_NAME116Field;
        
        private string cOL_NAME117Field;
        
        private string cOL_NAME118Field;
        
        private string cOL_NAME119Field;
        
        private string cOL_NAME120Field;
        
        private string cOL_NAME121Field;
        
        private string cOL_NAME122Field;
        
        private string cOL_NAME123Field;
        
        private string cOL_NAME124Field;
        
        private string cOL_NAME125Field;
        
        private string cOL_NAME126Field;
        
        private string cOL_NAME127Field;
        
        private string cOL_NAME128Field;
        
        private string cOL_NAME129Field;
        
        private string cOL_NAME130Field;
        
        private string cOL_NAME131Field;
        
        private string cOL_NAME132Field;
        
        private string cOL_NAME133Field;
        
        private string cOL_NAME134Field;
        
        private string cOL_NAME135Field;
        
        private string cOL_NAME136Field;
        
        private string cOL_NAME137Field;
        
        private string cOL_NAME138Field;
        
        private string cOL_NAME139Field;
        
        private string cOL_NAME140Field;
        
        private string cOL_NAME141Field;
        
        private string cOL_NAME142Field;
        
        private string cOL_NAME143Field;
        
        private string cOL_NAME144Field;
        
        private string cOL_NAME145Field;
        
        private string cOL_NAME146Field;
        
        private string cOL_NAME147Field;
        
        private string cOL_NAME148Field;
        
        private string cOL_NAME149Field;
        
        private string cOL_NAME150Field;
        
        private string cOL_NAME151Field;
        
        private string cOL_NAME152Field;
        
        private string cOL_NAME153Field;
        
        private string cOL_NAME154Field;
        
        private string cOL_NAME155Field;
        
        private string cOL_NAME156Field;
        
        private string cOL_NAME157Field;
        
        private string cOL_NAME158Field;
        
        private string cOL_NAME159Field;
        
        private string cOL_NAME160Field;
        
        private string cOL_NAME161Field;
        
        private string cOL_NAME162Field;
        
        private string cOL_NAME163Field;
        
        private string cOL_NAME164Field;
        
        private string cOL_NAME165Field;
        
        private string cOL_NAME166Field;
        
        private string cOL_NAME167Field;
        
        private string cOL_NAME168Field;
        
        private string cOL_NAME169Field;
        
        private string cOL_NAME170Field;
        
        private string cOL_NAME171Field;
        
        private string cOL_NAME172Field;
        
        private string cOL_NAME173Field;
        
        private string cOL_NAME174Field;
        
        private string cOL_NAME175Field;
        
        private string cOL_NAME176Field;
        
        private string cOL_NAME177Field;
        
        private string cOL_NAME178Field;
        
        private string cOL_NAME179Field;
        
        private string cOL_NAME180Field;
        
        private string cOL_NAME181Field;
        
        private string cOL_NAME182Field;
        
        private string cOL_NAME183Field;
        
        private string cOL_NAME184Field;
        
        private string cOL_NAME185Field;
        
        private string cOL_NAME186Field;
        
        private string cOL_NAME187Field;
        
        private string cOL_NAME188Field;
        
        private string cOL_NAME189Field;
        
        private string cOL_NAME190Field;
        
        private string cOL_NAME191Field;
        
        private string cOL_NAME192Field;
        
        private string cOL_NAME193Field;
        
        private string cOL_NAME194Field;
        
        private string cOL_NAME195Field;
        
        private string cOL_NAME196Field;
        
        private string cOL_NAME197Field;
        
        private string cOL_NAME198Field;
        
        private string cOL_NAME199Field;
        
        private string cOL_TITLE100Field;
        
        private string cOL_TITLE101Field;
        
        private string cOL_TITLE102Field;
        
        private string cOL_TITLE103Field;
        
        private string cOL_TITLE104Field;
        
        private string cOL_TITLE105Field;
        
        private string cOL_TITLE106Field;
        
        private string cOL_TITLE107Field;
        
        private string cOL_TITLE108Field;
        
        private string cOL_TITLE109Field;
        
        private string cOL_TITLE110Field;
        
        private string cOL_TITLE111Field;
        
        private string cOL_TITLE112Field;
        
        private string cOL_TITLE113Field;
        
        private string cOL_TITLE114Field;
        
        private string cOL_TITLE115Field;
        
        private string cOL_TITLE116Field;
        
        private string cOL_TITLE117Field;
        
        private string cOL_TITLE118Field;
        
        private string cOL_TITLE119Field;
        
        private string cOL_TITLE120Field;
        
        private string cOL_TITLE121Field;
        
        private string cOL_TITLE122Field;
        
        private string cOL_TITLE123Field;
        
        private string cOL_TITLE124Field;
        
        private string cOL_TITLE125Field;
        
        private string cOL_TITLE126Field;
        
        private string cOL_TITLE127Field;
        
        private string cOL_TITLE128Field;
        
        private string cOL_TITLE129Field;
        
        private string cOL_TITLE130Field;
        
        private string cOL_TITLE131Field;
        
        private string cOL_TITLE132Field;
        
        private string cOL_TITLE133Field;
        
        private string cOL_TITLE134Field;
        
        private string cOL_TITLE135Field;
        
        private string cOL_TITLE136Field;
        
        private string cOL_TITLE137Field;
        
        private string cOL_TITLE138Field;
        
        private string cOL_TITLE139Field;
        
        private string cOL_TITLE140Field;
        
        private string cOL_TITLE141Field;
        
        private string cOL_TITLE142Field;
        
        private string cOL_TITLE143Field;
        
        private string cOL_TITLE144Field;
        
        private string cOL_TITLE145Field;
        
        private string cOL_TITLE146Field;
        
        private string cOL_TITLE147Field;
        
        private string cOL_TITLE148Field;
        
        private string cOL_TITLE149Field;
        
        private string cOL_TITLE150Field;
        
        private string cOL_TITLE151Field;
        
        private string cOL_TITLE152Field;
        
        private string cOL_TITLE153Field;
        
        private string cOL_TITLE154Field;
        
        private string cOL_TITLE155Field;
        
        private string cOL_TITLE156Field;
        
        private string cOL_TITLE157Field;
        
        private string cOL_TITLE158Field;
        
        private string cOL_TITLE159Field;
        
        private string cOL_TITLE160Field;
        
        private string cOL_TITLE161Field;
        
        private string cOL_TITLE162Field;
        
        private string cOL_TITLE163Field;
        
        private string cOL_TITLE164Field;
        
        private string cOL_TITLE165Field;
        
        private string cOL_TITLE166Field;
        
        private string cOL_TITLE167Field;
        
        private string cOL_TITLE168Field;
        
        private string cOL_TITLE169Field;
        
        private string cOL_TITLE170Field;
        
        private string cOL_TITLE171Field;
        
        private string cOL_TITLE172Field;
        
        private string cOL_TITLE173Field;
        
        private string cOL_TITLE174Field;
        
        private string cOL_TITLE175Field;
        
        private string cOL_TITLE176Field;
        
        private string cOL_TITLE177Field;
        
        private string cOL_TITLE178Field;
        
        private string cOL_TITLE179Field;
        
        private string cOL_TITLE180Field;
        
        private string cOL_TITLE181Field;
        
        private string cOL_TITLE182Field;
        
        private string cOL_TITLE183Field;
        
        private string cOL_TITLE184Field;
        
        private string cOL_TITLE185Field;
        
        private string cOL_TITLE186Field;
        
        private string cOL_TITLE187Field;
        
        private string cOL_TITLE188Field;
        
        private string cOL_TITLE189Field;
        
        private string cOL_TITLE190Field;
        
        private string cOL_TITLE191Field;
        
        private string cOL_TITLE192Field;
        
        private string cOL_TITLE193Field;
        
        private string cOL_TITLE194Field;
        
        private string cOL_TITLE195Field;
        
        private string cOL_TITLE196Field;
        
        private string cOL_TITLE197Field;
        
        private string cOL_TITLE198Field;
        
        private string cOL_TITLE199Field;
        
        private string cUSTNOField;
        
        private int svcCntField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string ACCACD1 {
            get {
                return this.aCCACD1Field;
            }
            set {
                this.aCCACD1Field = value;
                this.RaisePropertyChanged("ACCACD1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string ACOPNO {
            get {
                return this.aCOPNOField;
            }
            set {
                this.aCOPNOField = value;
                this.RaisePropertyChanged("ACOPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string ACOPNO1 {
            get {
                return this.aCOPNO1Field;
            }
            set {
                this.aCOPNO1Field = value;
                this.RaisePropertyChanged("ACOPNO1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string ACOPSEQ {
            get {
                return this.aCOPSEQField;
            }
            set {
                this.aCOPSEQField = value;
                this.RaisePropertyChanged("ACOPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string AC_NM {
            get {
                return this.aC_NMField;
            }
            set {
                this.aC_NMField = value;
                this.RaisePropertyChanged("AC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string AC_SORT_TPCD {
            get {
                return this.aC_SORT_TPCDField;
            }
            set {
                this.aC_SORT_TPCDField = value;
                this.RaisePropertyChanged("AC_SORT_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string AC_SORT_TPCD_NM {
            get {
                return this.aC_SORT_TPCD_NMField;
            }
            set {
                this.aC_SORT_TPCD_NMField = value;
                this.RaisePropertyChanged("AC_SORT_TPCD_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string AC_STATUS {
            get {
                return this.aC_STATUSField;
            }
            set {
                this.aC_STATUSField = value;
                this.RaisePropertyChanged("AC_STATUS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string COL_NAME100 {
            get {
                return this.cOL_NAME100Field;
            }
            set {
                this.cOL_NAME100Field = value;
                this.RaisePropertyChanged("COL_NAME100");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string COL_NAME101 {
            get {
                return this.cOL_NAME101Field;
            }
            set {
                this.cOL_NAME101Field = value;
                this.RaisePropertyChanged("COL_NAME101");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string COL_NAME102 {
            get {
                return this.cOL_NAME102Field;
            }
            set {
                this.cOL_NAME102Field = value;
                this.RaisePropertyChanged("COL_NAME102");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string COL_NAME103 {
            get {
                return this.cOL_NAME103Field;
            }
            set {
                this.cOL_NAME103Field = value;
                this.RaisePropertyChanged("COL_NAME103");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string COL_NAME104 {
            get {
                return this.cOL_NAME104Field;
            }
            set {
                this.cOL_NAME104Field = value;
                this.RaisePropertyChanged("COL_NAME104");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string COL_NAME105 {
            get {
                return this.cOL_NAME105Field;
            }
            set {
                this.cOL_NAME105Field = value;
                this.RaisePropertyChanged("COL_NAME105");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string COL_NAME106 {
            get {
                return this.cOL_NAME106Field;
            }
            set {
                this.cOL_NAME106Field = value;
                this.RaisePropertyChanged("COL_NAME106");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string COL_NAME107 {
            get {
                return this.cOL_NAME107Field;
            }
            set {
                this.cOL_NAME107Field = value;
                this.RaisePropertyChanged("COL_NAME107");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string COL_NAME108 {
            get {
                return this.cOL_NAME108Field;
            }
            set {
                this.cOL_NAME108Field = value;
                this.RaisePropertyChanged("COL_NAME108");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string COL_NAME109 {
            get {
                return this.cOL_NAME109Field;
            }
            set {
                this.cOL_NAME109Field = value;
                this.RaisePropertyChanged("COL_NAME109");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string COL_NAME110 {
            get {
                return this.cOL_NAME110Field;
            }
            set {
                this.cOL_NAME110Field = value;
                this.RaisePropertyChanged("COL_NAME110");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string COL_NAME111 {
            get {
                return this.cOL_NAME111Field;
            }
            set {
                this.cOL_NAME111Field = value;
                this.RaisePropertyChanged("COL_NAME111");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string COL_NAME112 {
            get {
                return this.cOL_NAME112Field;
            }
            set {
                this.cOL_NAME112Field = value;
                this.RaisePropertyChanged("COL_NAME112");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string COL_NAME113 {
            get {
                return this.cOL_NAME113Field;
            }
            set {
                this.cOL_NAME113Field = value;
                this.RaisePropertyChanged("COL_NAME113");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string COL_NAME114 {
            get {
                return this.cOL_NAME114Field;
            }
            set {
                this.cOL_NAME114Field = value;
                this.RaisePropertyChanged("COL_NAME114");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string COL_NAME115 {
            get {
                return this.cOL_NAME115Field;
            }
            set {
                this.cOL_NAME115Field = value;
                this.RaisePropertyChanged("COL_NAME115");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string COL_NAME116 {
            get {
                return this.cOL_NAME116Field;
            }
            set {
                this.cOL_NAME116Field = value;
                this.RaisePropertyChanged("COL_NAME116");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string COL_NAME117 {
            get {
                return this.cOL_NAME117Field;
            }
            set {
                this.cOL_NAME117Field = value;
                this.RaisePropertyChanged("COL_NAME117");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string COL_NAME118 {
            get {
                return this.cOL_NAME118Field;
            }
            set {
                this.cOL_NAME118Field = value;
                this.RaisePropertyChanged("COL_NAME118");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string COL_NAME119 {
            get {
                return this.cOL_NAME119Field;
            }
            set {
                this.cOL_NAME119Field = value;
                this.RaisePropertyChanged("COL_NAME119");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string COL_NAME120 {
            get {
                return this.cOL_NAME120Field;
            }
            set {
                this.cOL_NAME120Field = value;
                this.RaisePropertyChanged("COL_NAME120");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string COL_NAME121 {
            get {
                return this.cOL_NAME121Field;
            }
            set {
                this.cOL_NAME121Field = value;
                this.RaisePropertyChanged("COL_NAME121");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string COL_NAME122 {
            get {
                return this.cOL_NAME122Field;
            }
            set {
                this.cOL_NAME122Field = value;
                this.RaisePropertyChanged("COL_NAME122");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string COL_NAME123 {
            get {
                return this.cOL_NAME123Field;
            }
            set {
                this.cOL_NAME123Field = value;
                this.RaisePropertyChanged("COL_NAME123");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string COL_NAME124 {
            get {
                return this.cOL_NAME124Field;
            }
            set {
                this.cOL_NAME124Field = value;
                this.RaisePropertyChanged("COL_NAME124");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string COL_NAME125 {
            get {
                return this.cOL_NAME125Field;
            }
            set {
                this.cOL_NAME125Field = value;
                this.RaisePropertyChanged("COL_NAME125");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string COL_NAME126 {
            get {
                return this.cOL_NAME126Field;
            }
            set {
                this.cOL_NAME126Field = value;
                this.RaisePropertyChanged("COL_NAME126");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string COL_NAME127 {
            get {
                return this.cOL_NAME127Field;
            }
            set {
                this.cOL_NAME127Field = value;
                this.RaisePropertyChanged("COL_NAME127");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string COL_NAME128 {
            get {
                return this.cOL_NAME128Field;
            }
            set {
                this.cOL_NAME128Field = value;
                this.RaisePropertyChanged("COL_NAME128");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string COL_NAME129 {
            get {
                return this.cOL_NAME129Field;
            }
            set {
                this.cOL_NAME129Field = value;
                this.RaisePropertyChanged("COL_NAME129");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string COL_NAME130 {
            get {
                return this.cOL_NAME130Field;
            }
            set {
                this.cOL_NAME130Field = value;
                this.RaisePropertyChanged("COL_NAME130");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string COL_NAME131 {
            get {
                return this.cOL_NAME131Field;
            }
            set {
                this.cOL_NAME131Field = value;
                this.RaisePropertyChanged("COL_NAME131");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string COL_NAME132 {
            get {
                return this.cOL_NAME132Field;
            }
            set {
                this.cOL_NAME132Field = value;
                this.RaisePropertyChanged("COL_NAME132");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string COL_NAME133 {
            get {
                return this.cOL_NAME133Field;
            }
            set {
                this.cOL_NAME133Field = value;
                this.RaisePropertyChanged("COL_NAME133");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string COL_NAME134 {
            get {
                return this.cOL_NAME134Field;
            }
            set {
                this.cOL_NAME134Field = value;
                this.RaisePropertyChanged("COL_NAME134");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string COL_NAME135 {
            get {
                return this.cOL_NAME135Field;
            }
            set {
                this.cOL_NAME135Field = value;
                this.RaisePropertyChanged("COL_NAME135");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string COL_NAME136 {
            get {
                return this.cOL_NAME136Field;
            }
            set {
                this.cOL_NAME136Field = value;
                this.RaisePropertyChanged("COL_NAME136");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string COL_NAME137 {
            get {
                return this.cOL_NAME137Field;
            }
            set {
                this.cOL_NAME137Field = value;
                this.RaisePropertyChanged("COL_NAME137");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string COL_NAME138 {
            get {
                return this.cOL_NAME138Field;
            }
            set {
                this.cOL_NAME138Field = value;
                this.RaisePropertyChanged("COL_NAME138");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string COL_NAME139 {
            get {
                return this.cOL_NAME139Field;
            }
            set {
                this.cOL_NAME139Field = value;
                this.RaisePropertyChanged("COL_NAME139");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string COL_NAME140 {
            get {
                return this.cOL_NAME140Field;
            }
            set {
                this.cOL_NAME140Field = value;
                this.RaisePropertyChanged("COL_NAME140");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string COL_NAME141 {
            get {
                return this.cOL_NAME141Field;
            }
            set {
                this.cOL_NAME141Field = value;
                this.RaisePropertyChanged("COL_NAME141");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public string COL_NAME142 {
            get {
                return this.cOL_NAME142Field;
            }
            set {
                this.cOL_NAME142Field = value;
                this.RaisePropertyChanged("COL_NAME142");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string COL_NAME143 {
            get {
                return this.cOL_NAME143Field;
            }
            set {
                this.cOL_NAME143Field = value;
                this.RaisePropertyChanged("COL_NAME143");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string COL_NAME144 {
            get {
                return this.cOL_NAME144Field;
            }
            set {
                this.cOL_NAME144Field = value;
                this.RaisePropertyChanged("COL_NAME144");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string COL_NAME145 {
            get {
                return this.cOL_NAME145Field;
            }
            set {
                this.cOL_NAME145Field = value;
                this.RaisePropertyChanged("COL_NAME145");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string COL_NAME146 {
            get {
                return this.cOL_NAME146Field;
            }
            set {
                this.cOL_NAME146Field = value;
                this.RaisePropertyChanged("COL_NAME146");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string COL_NAME147 {
            get {
                return this.cOL_NAME147Field;
            }
            set {
                this.cOL_NAME147Field = value;
                this.RaisePropertyChanged("COL_NAME147");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public string COL_NAME148 {
            get {
                return this.cOL_NAME148Field;
            }
            set {
                this.cOL_NAME148Field = value;
                this.RaisePropertyChanged("COL_NAME148");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string COL_NAME149 {
            get {
                return this.cOL_NAME149Field;
            }
            set {
                this.cOL_NAME149Field = value;
                this.RaisePropertyChanged("COL_NAME149");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string COL_NAME150 {
            get {
                return this.cOL_NAME150Field;
            }
            set {
                this.cOL_NAME150Field = value;
                this.RaisePropertyChanged("COL_NAME150");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string COL_NAME151 {
            get {
                return this.cOL_NAME151Field;
            }
            set {
                this.cOL_NAME151Field = value;
                this.RaisePropertyChanged("COL_NAME151");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string COL_NAME152 {
            get {
                return this.cOL_NAME152Field;
            }
            set {
                this.cOL_NAME152Field = value;
                this.RaisePropertyChanged("COL_NAME152");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string COL_NAME153 {
            get {
                return this.cOL_NAME153Field;
            }
            set {
                this.cOL_NAME153Field = value;
                this.RaisePropertyChanged("COL_NAME153");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string COL_NAME154 {
            get {
                return this.cOL_NAME154Field;
            }
            set {
                this.cOL_NAME154Field = value;
                this.RaisePropertyChanged("COL_NAME154");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string COL_NAME155 {
            get {
                return this.cOL_NAME155Field;
            }
            set {
                this.cOL_NAME155Field = value;
                this.RaisePropertyChanged("COL_NAME155");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string COL_NAME156 {
            get {
                return this.cOL_NAME156Field;
            }
            set {
                this.cOL_NAME156Field = value;
                this.RaisePropertyChanged("COL_NAME156");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string COL_NAME157 {
            get {
                return this.cOL_NAME157Field;
            }
            set {
                this.cOL_NAME157Field = value;
                this.RaisePropertyChanged("COL_NAME157");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string COL_NAME158 {
            get {
                return this.cOL_NAME158Field;
            }
            set {
                this.cOL_NAME158Field = value;
                this.RaisePropertyChanged("COL_NAME158");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string COL_NAME159 {
            get {
                return this.cOL_NAME159Field;
            }
            set {
                this.cOL_NAME159Field = value;
                this.RaisePropertyChanged("COL_NAME159");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string COL_NAME160 {
            get {
                return this.cOL_NAME160Field;
            }
            set {
                this.cOL_NAME160Field = value;
                this.RaisePropertyChanged("COL_NAME160");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string COL_NAME161 {
            get {
                return this.cOL_NAME161Field;
            }
            set {
                this.cOL_NAME161Field = value;
                this.RaisePropertyChanged("COL_NAME161");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string COL_NAME162 {
            get {
                return this.cOL_NAME162Field;
            }
            set {
                this.cOL_NAME162Field = value;
                this.RaisePropertyChanged("COL_NAME162");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string COL_NAME163 {
            get {
                return this.cOL_NAME163Field;
            }
            set {
                this.cOL_NAME163Field = value;
                this.RaisePropertyChanged("COL_NAME163");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string COL_NAME164 {
            get {
                return this.cOL_NAME164Field;
            }
            set {
                this.cOL_NAME164Field = value;
                this.RaisePropertyChanged("COL_NAME164");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string COL_NAME165 {
            get {
                return this.cOL_NAME165Field;
            }
            set {
                this.cOL_NAME165Field = value;
                this.RaisePropertyChanged("COL_NAME165");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string COL_NAME166 {
            get {
                return this.cOL_NAME166Field;
            }
            set {
                this.cOL_NAME166Field = value;
                this.RaisePropertyChanged("COL_NAME166");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string COL_NAME167 {
            get {
                return this.cOL_NAME167Field;
            }
            set {
                this.cOL_NAME167Field = value;
                this.RaisePropertyChanged("COL_NAME167");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string COL_NAME168 {
            get {
                return this.cOL_NAME168Field;
            }
            set {
                this.cOL_NAME168Field = value;
                this.RaisePropertyChanged("COL_NAME168");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string COL_NAME169 {
            get {
                return this.cOL_NAME169Field;
            }
            set {
                this.cOL_NAME169Field = value;
                this.RaisePropertyChanged("COL_NAME169");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string COL_NAME170 {
            get {
                return this.cOL_NAME170Field;
            }
            set {
                this.cOL_NAME170Field = value;
                this.RaisePropertyChanged("COL_NAME170");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string COL_NAME171 {
            get {
                return this.cOL_NAME171Field;
            }
            set {
                this.cOL_NAME171Field = value;
                this.RaisePropertyChanged("COL_NAME171");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string COL_NAME172 {
            get {
                return this.cOL_NAME172Field;
            }
            set {
                this.cOL_NAME172Field = value;
                this.RaisePropertyChanged("COL_NAME172");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string COL_NAME173 {
            get {
                return this.cOL_NAME173Field;
            }
            set {
                this.cOL_NAME173Field = value;
                this.RaisePropertyChanged("COL_NAME173");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string COL_NAME174 {
            get {
                return this.cOL_NAME174Field;
            }
            set {
                this.cOL_NAME174Field = value;
                this.RaisePropertyChanged("COL_NAME174");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string COL_NAME175 {
            get {
                return this.cOL_NAME175Field;
            }
            set {
                this.cOL_NAME175Field = value;
                this.RaisePropertyChanged("COL_NAME175");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public string COL_NAME176 {
            get {
                return this.cOL_NAME176Field;
            }
            set {
                this.cOL_NAME176Field = value;
                this.RaisePropertyChanged("COL_NAME176");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string COL_NAME177 {
            get {
                return this.cOL_NAME177Field;
            }
            set {
                this.cOL_NAME177Field = value;
                this.RaisePropertyChanged("COL_NAME177");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string COL_NAME178 {
            get {
                return this.cOL_NAME178Field;
            }
            set {
                this.cOL_NAME178Field = value;
                this.RaisePropertyChanged("COL_NAME178");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string COL_NAME179 {
            get {
                return this.cOL_NAME179Field;
            }
            set {
                this.cOL_NAME179Field = value;
                this.RaisePropertyChanged("COL_NAME179");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string COL_NAME180 {
            get {
                return this.cOL_NAME180Field;
            }
            set {
                this.cOL_NAME180Field = value;
                this.RaisePropertyChanged("COL_NAME180");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string COL_NAME181 {
            get {
                return this.cOL_NAME181Field;
            }
            set {
                this.cOL_NAME181Field = value;
                this.RaisePropertyChanged("COL_NAME181");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string COL_NAME182 {
            get {
                return this.cOL_NAME182Field;
            }
            set {
                this.cOL_NAME182Field = value;
                this.RaisePropertyChanged("COL_NAME182");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string COL_NAME183 {
            get {
                return this.cOL_NAME183Field;
            }
            set {
                this.cOL_NAME183Field = value;
                this.RaisePropertyChanged("COL_NAME183");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string COL_NAME184 {
            get {
                return this.cOL_NAME184Field;
            }
            set {
                this.cOL_NAME184Field = value;
                this.RaisePropertyChanged("COL_NAME184");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string COL_NAME185 {
            get {
                return this.cOL_NAME185Field;
            }
            set {
                this.cOL_NAME185Field = value;
                this.RaisePropertyChanged("COL_NAME185");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string COL_NAME186 {
            get {
                return this.cOL_NAME186Field;
            }
            set {
                this.cOL_NAME186Field = value;
                this.RaisePropertyChanged("COL_NAME186");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string COL_NAME187 {
            get {
                return this.cOL_NAME187Field;
            }
            set {
                this.cOL_NAME187Field = value;
                this.RaisePropertyChanged("COL_NAME187");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string COL_NAME188 {
            get {
                return this.cOL_NAME188Field;
            }
            set {
                this.cOL_NAME188Field = value;
                this.RaisePropertyChanged("COL_NAME188");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string COL_NAME189 {
            get {
                return this.cOL_NAME189Field;
            }
            set {
                this.cOL_NAME189Field = value;
                this.RaisePropertyChanged("COL_NAME189");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string COL_NAME190 {
            get {
                return this.cOL_NAME190Field;
            }
            set {
                this.cOL_NAME190Field = value;
                this.RaisePropertyChanged("COL_NAME190");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string COL_NAME191 {
            get {
                return this.cOL_NAME191Field;
            }
            set {
                this.cOL_NAME191Field = value;
                this.RaisePropertyChanged("COL_NAME191");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string COL_NAME192 {
            get {
                return this.cOL_NAME192Field;
            }
            set {
                this.cOL_NAME192Field = value;
                this.RaisePropertyChanged("COL_NAME192");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string COL_NAME193 {
            get {
                return this.cOL_NAME193Field;
            }
            set {
                this.cOL_NAME193Field = value;
                this.RaisePropertyChanged("COL_NAME193");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string COL_NAME194 {
            get {
                return this.cOL_NAME194Field;
            }
            set {
                this.cOL_NAME194Field = value;
                this.RaisePropertyChanged("COL_NAME194");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string COL_NAME195 {
            get {
                return this.cOL_NAME195Field;
            }
            set {
                this.cOL_NAME195Field = value;
                this.RaisePropertyChanged("COL_NAME195");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string COL_NAME196 {
            get {
                return this.cOL_NAME196Field;
            }
            set {
                this.cOL_NAME196Field = value;
                this.RaisePropertyChanged("COL_NAME196");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string COL_NAME197 {
            get {
                return this.cOL_NAME197Field;
            }
            set {
                this.cOL_NAME197Field = value;
                this.RaisePropertyChanged("COL_NAME197");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string COL_NAME198 {
            get {
                return this.cOL_NAME198Field;
            }
            set {
                this.cOL_NAME198Field = value;
                this.RaisePropertyChanged("COL_NAME198");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string COL_NAME199 {
            get {
                return this.cOL_NAME199Field;
            }
            set {
                this.cOL_NAME199Field = value;
                this.RaisePropertyChanged("COL_NAME199");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string COL_TITLE100 {
            get {
                return this.cOL_TITLE100Field;
            }
            set {
                this.cOL_TITLE100Field = value;
                this.RaisePropertyChanged("COL_TITLE100");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string COL_TITLE101 {
            get {
                return this.cOL_TITLE101Field;
            }
            set {
                this.cOL_TITLE101Field = value;
                this.RaisePropertyChanged("COL_TITLE101");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string COL_TITLE102 {
            get {
                return this.cOL_TITLE102Field;
            }
            set {
                this.cOL_TITLE102Field = value;
                this.RaisePropertyChanged("COL_TITLE102");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string COL_TITLE103 {
            get {
                return this.cOL_TITLE103Field;
            }
            set {
                this.cOL_TITLE103Field = value;
                this.RaisePropertyChanged("COL_TITLE103");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string COL_TITLE104 {
            get {
                return this.cOL_TITLE104Field;
            }
            set {
                this.cOL_TITLE104Field = value;
                this.RaisePropertyChanged("COL_TITLE104");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string COL_TITLE105 {
            get {
                return this.cOL_TITLE105Field;
            }
            set {
                this.cOL_TITLE105Field = value;
                this.RaisePropertyChanged("COL_TITLE105");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string COL_TITLE106 {
            get {
                return this.cOL_TITLE106Field;
            }
            set {
                this.cOL_TITLE106Field = value;
                this.RaisePropertyChanged("COL_TITLE106");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string COL_TITLE107 {
            get {
                return this.cOL_TITLE107Field;
            }
            set {
                this.cOL_TITLE107Field = value;
                this.RaisePropertyChanged("COL_TITLE107");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string COL_TITLE108 {
            get {
                return this.cOL_TITLE108Field;
            }
            set {
                this.cOL_TITLE108Field = value;
                this.RaisePropertyChanged("COL_TITLE108");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string COL_TITLE109 {
            get {
                return this.cOL_TITLE109Field;
            }
            set {
                this.cOL_TITLE109Field = value;
                this.RaisePropertyChanged("COL_TITLE109");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string COL_TITLE110 {
            get {
                return this.cOL_TITLE110Field;
            }
            set {
                this.cOL_TITLE110Field = value;
                this.RaisePropertyChanged("COL_TITLE110");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string COL_TITLE111 {
            get {
                return this.cOL_TITLE111Field;
            }
            set {
                this.cOL_TITLE111Field = value;
                this.RaisePropertyChanged("COL_TITLE111");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string COL_TITLE112 {
            get {
                return this.cOL_TITLE112Field;
            }
            set {
                this.cOL_TITLE112Field = value;
                this.RaisePropertyChanged("COL_TITLE112");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string COL_TITLE113 {
            get {
                return this.cOL_TITLE113Field;
            }
            set {
                this.cOL_TITLE113Field = value;
                this.RaisePropertyChanged("COL_TITLE113");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string COL_TITLE114 {
            get {
                return this.cOL_TITLE114Field;
            }
            set {
                this.cOL_TITLE114Field = value;
                this.RaisePropertyChanged("COL_TITLE114");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string COL_TITLE115 {
            get {
                return this.cOL_TITLE115Field;
            }
            set {
                this.cOL_TITLE115Field = value;
                this.RaisePropertyChanged("COL_TITLE115");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public string COL_TITLE116 {
            get {
                return this.cOL_TITLE116Field;
            }
            set {
                this.cOL_TITLE116Field = value;
                this.RaisePropertyChanged("COL_TITLE116");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public string COL_TITLE117 {
            get {
                return this.cOL_TITLE117Field;
            }
            set {
                this.cOL_TITLE117Field = value;
                this.RaisePropertyChanged("COL_TITLE117");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public string COL_TITLE118 {
            get {
                return this.cOL_TITLE118Field;
            }
            set {
                this.cOL_TITLE118Field = value;
                this.RaisePropertyChanged("COL_TITLE118");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public string COL_TITLE119 {
            get {
                return this.cOL_TITLE119Field;
            }
            set {
                this.cOL_TITLE119Field = value;
                this.RaisePropertyChanged("COL_TITLE119");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public string COL_TITLE120 {
            get {
                return this.cOL_TITLE120Field;
            }
            set {
                this.cOL_TITLE120Field = value;
                this.RaisePropertyChanged("COL_TITLE120");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public string COL_TITLE121 {
            get {
                return this.cOL_TITLE121Field;
            }
            set {
                this.cOL_TITLE121Field = value;
                this.RaisePropertyChanged("COL_TITLE121");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public string COL_TITLE122 {
            get {
                return this.cOL_TITLE122Field;
            }
            set {
                this.cOL_TITLE122Field = value;
                this.RaisePropertyChanged("COL_TITLE122");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
        public string COL_TITLE123 {
            get {
                return this.cOL_TITLE123Field;
            }
            set {
                this.cOL_TITLE123Field = value;
                this.RaisePropertyChanged("COL_TITLE123");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 132)]
        public string COL_TITLE124 {
            get {
                return this.cOL_TITLE124Field;
            }
            set {
                this.cOL_TITLE124Field = value;
                this.RaisePropertyChanged("COL_TITLE124");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 133)]
        public string COL_TITLE125 {
            get {
                return this.cOL_TITLE125Field;
            }
            set {
                this.cOL_TITLE125Field = value;
                this.RaisePropertyChanged("COL_TITLE125");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 134)]
        public string COL_TITLE126 {
            get {
                return this.cOL_TITLE126Field;
            }
            set {
                this.cOL_TITLE126Field = value;
                this.RaisePropertyChanged("COL_TITLE126");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 135)]
        public string COL_TITLE127 {
            get {
                return this.cOL_TITLE127Field;
            }
            set {
                this.cOL_TITLE127Field = value;
                this.RaisePropertyChanged("COL_TITLE127");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 136)]
        public string COL_TITLE128 {
            get {
                return this.cOL_TITLE128Field;
            }
            set {
                this.cOL_TITLE128Field = value;
                this.RaisePropertyChanged("COL_TITLE128");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 137)]
        public string COL_TITLE129 {
            get {
                return this.cOL_TITLE129Field;
            }
            set {
                this.cOL_TITLE129Field = value;
                this.RaisePropertyChanged("COL_TITLE129");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 138)]
        public string COL_TITLE130 {
            get {
                return this.cOL_TITLE130Field;
            }
            set {
                this.cOL_TITLE130Field = value;
                this.RaisePropertyChanged("COL_TITLE130");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 139)]
        public string COL_TITLE131 {
            get {
                return this.cOL_TITLE131Field;
            }
            set {
                this.cOL_TITLE131Field = value;
                this.RaisePropertyChanged("COL_TITLE131");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 140)]
        public string COL_TITLE132 {
            get {
                return this.cOL_TITLE132Field;
            }
            set {
                this.cOL_TITLE132Field = value;
                this.RaisePropertyChanged("COL_TITLE132");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 141)]
        public string COL_TITLE133 {
            get {
                return this.cOL_TITLE133Field;
            }
            set {
                this.cOL_TITLE133Field = value;
                this.RaisePropertyChanged("COL_TITLE133");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 142)]
        public string COL_TITLE134 {
            get {
                return this.cOL_TITLE134Field;
            }
            set {
                this.cOL_TITLE134Field = value;
                this.RaisePropertyChanged("COL_TITLE134");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 143)]
        public string COL_TITLE135 {
            get {
                return this.cOL_TITLE135Field;
            }
            set {
                this.cOL_TITLE135Field = value;
                this.RaisePropertyChanged("COL_TITLE135");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 144)]
        public string COL_TITLE136 {
            get {
                return this.cOL_TITLE136Field;
            }
            set {
                this.cOL_TITLE136Field = value;
                this.RaisePropertyChanged("COL_TITLE136");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 145)]
        public string COL_TITLE137 {
            get {
                return this.cOL_TITLE137Field;
            }
            set {
                this.cOL_TITLE137Field = value;
                this.RaisePropertyChanged("COL_TITLE137");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 146)]
        public string COL_TITLE138 {
            get {
                return this.cOL_TITLE138Field;
            }
            set {
                this.cOL_TITLE138Field = value;
                this.RaisePropertyChanged("COL_TITLE138");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 147)]
        public string COL_TITLE139 {
            get {
                return this.cOL_TITLE139Field;
            }
            set {
                this.cOL_TITLE139Field = value;
                this.RaisePropertyChanged("COL_TITLE139");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 148)]
        public string COL_TITLE140 {
            get {
                return this.cOL_TITLE140Field;
            }
            set {
                this.cOL_TITLE140Field = value;
                this.RaisePropertyChanged("COL_TITLE140");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 149)]
        public string COL_TITLE141 {
            get {
                return this.cOL_TITLE141Field;
            }
            set {
                this.cOL_TITLE141Field = value;
                this.RaisePropertyChanged("COL_TITLE141");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 150)]
        public string COL_TITLE142 {
            get {
                return this.cOL_TITLE142Field;
            }
            set {
                this.cOL_TITLE142Field = value;
                this.RaisePropertyChanged("COL_TITLE142");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 151)]
        public string COL_TITLE143 {
            get {
                return this.cOL_TITLE143Field;
            }
            set {
                this.cOL_TITLE143Field = value;
                this.RaisePropertyChanged("COL_TITLE143");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 152)]
        public string COL_TITLE144 {
            get {
                return this.cOL_TITLE144Field;
            }
            set {
                this.cOL_TITLE144Field = value;
                this.RaisePropertyChanged("COL_TITLE144");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 153)]
        public string COL_TITLE145 {
            get {
                return this.cOL_TITLE145Field;
            }
            set {
                this.cOL_TITLE145Field = value;
                this.RaisePropertyChanged("COL_TITLE145");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 154)]
        public string COL_TITLE146 {
            get {
                return this.cOL_TITLE146Field;
            }
            set {
                this.cOL_TITLE146Field = value;
                this.RaisePropertyChanged("COL_TITLE146");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 155)]
        public string COL_TITLE147 {
            get {
                return this.cOL_TITLE147Field;
            }
            set {
                this.cOL_TITLE147Field = value;
                this.RaisePropertyChanged("COL_TITLE147");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 156)]
        public string COL_TITLE148 {
            get {
                return this.cOL_TITLE148Field;
            }
            set {
                this.cOL_TITLE148Field = value;
                this.RaisePropertyChanged("COL_TITLE148");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 157)]
        public string COL_TITLE149 {
            get {
                return this.cOL_TITLE149Field;
            }
            set {
                this.cOL_TITLE149Field = value;
                this.RaisePropertyChanged("COL_TITLE149");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 158)]
        public string COL_TITLE150 {
            get {
                return this.cOL_TITLE150Field;
            }
            set {
                this.cOL_TITLE150Field = value;
                this.RaisePropertyChanged("COL_TITLE150");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 159)]
        public string COL_TITLE151 {
            get {
                return this.cOL_TITLE151Field;
            }
            set {
                this.cOL_TITLE151Field = value;
                this.RaisePropertyChanged("COL_TITLE151");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 160)]
        public string COL_TITLE152 {
            get {
                return this.cOL_TITLE152Field;
            }
            set {
                this.cOL_TITLE152Field = value;
                this.RaisePropertyChanged("COL_TITLE152");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 161)]
        public string COL_TITLE153 {
            get {
                return this.cOL_TITLE153Field;
            }
            set {
                this.cOL_TITLE153Field = value;
                this.RaisePropertyChanged("COL_TITLE153");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 162)]
        public string COL_TITLE154 {
            get {
                return this.cOL_TITLE154Field;
            }
            set {
                this.cOL_TITLE154Field = value;
                this.RaisePropertyChanged("COL_TITLE154");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 163)]
        public string COL_TITLE155 {
            get {
                return this.cOL_TITLE155Field;
            }
            set {
                this.cOL_TITLE155Field = value;
                this.RaisePropertyChanged("COL_TITLE155");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 164)]
        public string COL_TITLE156 {
            get {
                return this.cOL_TITLE156Field;
            }
            set {
                this.cOL_TITLE156Field = value;
                this.RaisePropertyChanged("COL_TITLE156");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 165)]
        public string COL_TITLE157 {
            get {
                return this.cOL_TITLE157Field;
            }
            set {
                this.cOL_TITLE157Field = value;
                this.RaisePropertyChanged("COL_TITLE157");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 166)]
        public string COL_TITLE158 {
            get {
                return this.cOL_TITLE158Field;
            }
            set {
                this.cOL_TITLE158Field = value;
                this.RaisePropertyChanged("COL_TITLE158");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 167)]
        public string COL_TITLE159 {
            get {
                return this.cOL_TITLE159Field;
            }
            set {
                this.cOL_TITLE159Field = value;
                this.RaisePropertyChanged("COL_TITLE159");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 168)]
        public string COL_TITLE160 {
            get {
                return this.cOL_TITLE160Field;
            }
            set {
                this.cOL_TITLE160Field = value;
                this.RaisePropertyChanged("COL_TITLE160");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 169)]
        public string COL_TITLE161 {
            get {
                return this.cOL_TITLE161Field;
            }
            set {
                this.cOL_TITLE161Field = value;
                this.RaisePropertyChanged("COL_TITLE161");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 170)]
        public string COL_TITLE162 {
            get {
                return this.cOL_TITLE162Field;
            }
            set {
                this.cOL_TITLE162Field = value;
                this.RaisePropertyChanged("COL_TITLE162");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 171)]
        public string COL_TITLE163 {
            get {
                return this.cOL_TITLE163Field;
            }
            set {
                this.cOL_TITLE163Field = value;
                this.RaisePropertyChanged("COL_TITLE163");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 172)]
        public string COL_TITLE164 {
            get {
                return this.cOL_TITLE164Field;
            }
            set {
                this.cOL_TITLE164Field = value;
                this.RaisePropertyChanged("COL_TITLE164");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 173)]
        public string COL_TITLE165 {
            get {
                return this.cOL_TITLE165Field;
            }
            set {
                this.cOL_TITLE165Field = value;
                this.RaisePropertyChanged("COL_TITLE165");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 174)]
        public string COL_TITLE166 {
            get {
                return this.cOL_TITLE166Field;
            }
            set {
                this.cOL_TITLE166Field = value;
                this.RaisePropertyChanged("COL_TITLE166");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 175)]
        public string COL_TITLE167 {
            get {
                return this.cOL_TITLE167Field;
            }
            set {
                this.cOL_TITLE167Field = value;
                this.RaisePropertyChanged("COL_TITLE167");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 176)]
        public string COL_TITLE168 {
            get {
                return this.cOL_TITLE168Field;
            }
            set {
                this.cOL_TITLE168Field = value;
                this.RaisePropertyChanged("COL_TITLE168");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 177)]
        public string COL_TITLE169 {
            get {
                return this.cOL_TITLE169Field;
            }
            set {
                this.cOL_TITLE169Field = value;
                this.RaisePropertyChanged("COL_TITLE169");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 178)]
        public string COL_TITLE170 {
            get {
                return this.cOL_TITLE170Field;
            }
            set {
                this.cOL_TITLE170Field = value;
                this.RaisePropertyChanged("COL_TITLE170");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 179)]
        public string COL_TITLE171 {
            get {
                return this.cOL_TITLE171Field;
            }
            set {
                this.cOL_TITLE171Field = value;
                this.RaisePropertyChanged("COL_TITLE171");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 180)]
        public string COL_TITLE172 {
            get {
                return this.cOL_TITLE172Field;
            }
            set {
                this.cOL_TITLE172Field = value;
                this.RaisePropertyChanged("COL_TITLE172");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 181)]
        public string COL_TITLE173 {
            get {
                return this.cOL_TITLE173Field;
            }
            set {
                this.cOL_TITLE173Field = value;
                this.RaisePropertyChanged("COL_TITLE173");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 182)]
        public string COL_TITLE174 {
            get {
                return this.cOL_TITLE174Field;
            }
            set {
                this.cOL_TITLE174Field = value;
                this.RaisePropertyChanged("COL_TITLE174");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 183)]
        public string COL_TITLE175 {
            get {
                return this.cOL_TITLE175Field;
            }
            set {
                this.cOL_TITLE175Field = value;
                this.RaisePropertyChanged("COL_TITLE175");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 184)]
        public string COL_TITLE176 {
            get {
                return this.cOL_TITLE176Field;
            }
            set {
                this.cOL_TITLE176Field = value;
                this.RaisePropertyChanged("COL_TITLE176");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 185)]
        public string COL_TITLE177 {
            get {
                return this.cOL_TITLE177Field;
            }
            set {
                this.cOL_TITLE177Field = value;
                this.RaisePropertyChanged("COL_TITLE177");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 186)]
        public string COL_TITLE178 {
            get {
                return this.cOL_TITLE178Field;
            }
            set {
                this.cOL_TITLE178Field = value;
                this.RaisePropertyChanged("COL_TITLE178");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 187)]
        public string COL_TITLE179 {
            get {
                return this.cOL_TITLE179Field;
            }
            set {
                this.cOL_TITLE179Field = value;
                this.RaisePropertyChanged("COL_TITLE179");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 188)]
        public string COL_TITLE180 {
            get {
                return this.cOL_TITLE180Field;
            }
            set {
                this.cOL_TITLE180Field = value;
                this.RaisePropertyChanged("COL_TITLE180");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 189)]
        public string COL_TITLE181 {
            get {
                return this.cOL_TITLE181Field;
            }
            set {
                this.cOL_TITLE181Field = value;
                this.RaisePropertyChanged("COL_TITLE181");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 190)]
        public string COL_TITLE182 {
            get {
                return this.cOL_TITLE182Field;
            }
            set {
                this.cOL_TITLE182Field = value;
                this.RaisePropertyChanged("COL_TITLE182");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 191)]
        public string COL_TITLE183 {
            get {
                return this.cOL_TITLE183Field;
            }
            set {
                this.cOL_TITLE183Field = value;
                this.RaisePropertyChanged("COL_TITLE183");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 192)]
        public string COL_TITLE184 {
            get {
                return this.cOL_TITLE184Field;
            }
            set {
                this.cOL_TITLE184Field = value;
                this.RaisePropertyChanged("COL_TITLE184");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 193)]
        public string COL_TITLE185 {
            get {
                return this.cOL_TITLE185Field;
            }
            set {
                this.cOL_TITLE185Field = value;
                this.RaisePropertyChanged("COL_TITLE185");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 194)]
        public string COL_TITLE186 {
            get {
                return this.cOL_TITLE186Field;
            }
            set {
                this.cOL_TITLE186Field = value;
                this.RaisePropertyChanged("COL_TITLE186");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 195)]
        public string COL_TITLE187 {
            get {
                return this.cOL_TITLE187Field;
            }
            set {
                this.cOL_TITLE187Field = value;
                this.RaisePropertyChanged("COL_TITLE187");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 196)]
        public string COL_TITLE188 {
            get {
                return this.cOL_TITLE188Field;
            }
            set {
                this.cOL_TITLE188Field = value;
                this.RaisePropertyChanged("COL_TITLE188");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 197)]
        public string COL_TITLE189 {
            get {
                return this.cOL_TITLE189Field;
            }
            set {
                this.cOL_TITLE189Field = value;
                this.RaisePropertyChanged("COL_TITLE189");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 198)]
        public string COL_TITLE190 {
            get {
                return this.cOL_TITLE190Field;
            }
            set {
                this.cOL_TITLE190Field = value;
                this.RaisePropertyChanged("COL_TITLE190");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 199)]
        public string COL_TITLE191 {
            get {
                return this.cOL_TITLE191Field;
            }
            set {
                this.cOL_TITLE191Field = value;
                this.RaisePropertyChanged("COL_TITLE191");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 200)]
        public string COL_TITLE192 {
            get {
                return this.cOL_TITLE192Field;
            }
            set {
                this.cOL_TITLE192Field = value;
                this.RaisePropertyChanged("COL_TITLE192");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 201)]
        public string COL_TITLE193 {
            get {
                return this.cOL_TITLE193Field;
            }
            set {
                this.cOL_TITLE193Field = value;
                this.RaisePropertyChanged("COL_TITLE193");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 202)]
        public string COL_TITLE194 {
            get {
                return this.cOL_TITLE194Field;
            }
            set {
                this.cOL_TITLE194Field = value;
                this.RaisePropertyChanged("COL_TITLE194");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 203)]
        public string COL_TITLE195 {
            get {
                return this.cOL_TITLE195Field;
            }
            set {
                this.cOL_TITLE195Field = value;
                this.RaisePropertyChanged("COL_TITLE195");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 204)]
        public string COL_TITLE196 {
            get {
                return this.cOL_TITLE196Field;
            }
            set {
                this.cOL_TITLE196Field = value;
                this.RaisePropertyChanged("COL_TITLE196");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 205)]
        public string COL_TITLE197 {
            get {
                return this.cOL_TITLE197Field;
            }
            set {
                this.cOL_TITLE197Field = value;
                this.RaisePropertyChanged("COL_TITLE197");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 206)]
        public string COL_TITLE198 {
            get {
                return this.cOL_TITLE198Field;
            }
            set {
                this.cOL_TITLE198Field = value;
                this.RaisePropertyChanged("COL_TITLE198");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 207)]
        public string COL_TITLE199 {
            get {
                return this.cOL_TITLE199Field;
            }
            set {
                this.cOL_TITLE199Field = value;
                this.RaisePropertyChanged("COL_TITLE199");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 208)]
        public string CUSTNO {
            get {
                return this.cUSTNOField;
            }
            set {
                this.cUSTNOField = value;
                this.RaisePropertyChanged("CUSTNO");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 209)]
        public int svcCnt {
            get {
                return this.svcCntField;
            }
            set {
                this.svcCntField = value;
                this.RaisePropertyChanged("svcCnt");
            }
        }
    }
}
