#pragma warning disable 1591

namespace JALDETRO.Document.HelpReader.KMAN.HelpMngtWS
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PrgmChargrVO {
        
        private string prgmIdField;
        
        private string chargrIndiCustnoField;
        
        private string chargrTelnoField;
        
        private string firstRegirNoField;
        
        private string firstRegiDttmField;
        
        private string lastModfrNoField;
        
        private string lastModfDttmField;
        
        private string chargrIndiCustNmField;
        
        private string emailaddrField;
        
        private string deptnoField;
        
        private string sectNoField;
        
        private string deptNmField;
        
        private string sectNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrIndiCustno {
            get {
                return this.chargrIndiCustnoField;
            }
            set {
                this.chargrIndiCustnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrTelno {
            get {
                return this.chargrTelnoField;
            }
            set {
                this.chargrTelnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNo {
            get {
                return this.firstRegirNoField;
            }
            set {
                this.firstRegirNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrIndiCustNm {
            get {
                return this.chargrIndiCustNmField;
            }
            set {
                this.chargrIndiCustNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailaddr {
            get {
                return this.emailaddrField;
            }
            set {
                this.emailaddrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptno {
            get {
                return this.deptnoField;
            }
            set {
                this.deptnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptNm {
            get {
                return this.deptNmField;
            }
            set {
                this.deptNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNm {
            get {
                return this.sectNmField;
            }
            set {
                this.sectNmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class HistVO {
        
        private string prgmIdField;
        
        private string chngMatrImgroTypeCdField;
        
        private System.DateTime chngApfyDtField;
        
        private string chngCntntsField;
        
        private string chngRequstOrgNmField;
        
        private string chngRequstNmField;
        
        private string chngRequstDt15Field;
        
        private string chngCausConnectnCntntsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chngMatrImgroTypeCd {
            get {
                return this.chngMatrImgroTypeCdField;
            }
            set {
                this.chngMatrImgroTypeCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime chngApfyDt {
            get {
                return this.chngApfyDtField;
            }
            set {
                this.chngApfyDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chngCntnts {
            get {
                return this.chngCntntsField;
            }
            set {
                this.chngCntntsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chngRequstOrgNm {
            get {
                return this.chngRequstOrgNmField;
            }
            set {
                this.chngRequstOrgNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chngRequstNm {
            get {
                return this.chngRequstNmField;
            }
            set {
                this.chngRequstNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chngRequstDt15 {
            get {
                return this.chngRequstDt15Field;
            }
            set {
                this.chngRequstDt15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chngCausConnectnCntnts {
            get {
                return this.chngCausConnectnCntntsField;
            }
            set {
                this.chngCausConnectnCntntsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CsrInfoVO {
        
        private string csrNoField;
        
        private string programIdField;
        
        private string menuRegiSeqField;
        
        private string programNameField;
        
        private string regPersonField;
        
        private string updateRequesterField;
        
        private string csrRegiDateField;
        
        private string programUpdaterField;
        
        private string programUpdateDateField;
        
        private string programInfoUpdateDateField;
        
        private string titleField;
        
        private string contentsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string csrNo {
            get {
                return this.csrNoField;
            }
            set {
                this.csrNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programId {
            get {
                return this.programIdField;
            }
            set {
                this.programIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string menuRegiSeq {
            get {
                return this.menuRegiSeqField;
            }
            set {
                this.menuRegiSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regPerson {
            get {
                return this.regPersonField;
            }
            set {
                this.regPersonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string updateRequester {
            get {
                return this.updateRequesterField;
            }
            set {
                this.updateRequesterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string csrRegiDate {
            get {
                return this.csrRegiDateField;
            }
            set {
                this.csrRegiDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programUpdater {
            get {
                return this.programUpdaterField;
            }
            set {
                this.programUpdaterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programUpdateDate {
            get {
                return this.programUpdateDateField;
            }
            set {
                this.programUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string programInfoUpdateDate {
            get {
                return this.programInfoUpdateDateField;
            }
            set {
                this.programInfoUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IssueVO {
        
        private string prgmIdField;
        
        private string prgmIssuRegiDtField;
        
        private string prgmIssuDtlsnoField;
        
        private string prgmIssuOccrNoField;
        
        private string prgmIssuSummaryCntntsField;
        
        private string prgmIssuDetailCntntsField;
        
        private string firstRegirOrgnztNoField;
        
        private string firstRegirOrgNmField;
        
        private string firstRegirUserIdField;
        
        private string firstRegirNmField;
        
        private string firstRegirDt15Field;
        
        private string deptnoField;
        
        private string deptNmField;
        
        private string sectNoField;
        
        private string sectNmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmIssuRegiDt {
            get {
                return this.prgmIssuRegiDtField;
            }
            set {
                this.prgmIssuRegiDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmIssuDtlsno {
            get {
                return this.prgmIssuDtlsnoField;
            }
            set {
                this.prgmIssuDtlsnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmIssuOccrNo {
            get {
                return this.prgmIssuOccrNoField;
            }
            set {
                this.prgmIssuOccrNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmIssuSummaryCntnts {
            get {
                return this.prgmIssuSummaryCntntsField;
            }
            set {
                this.prgmIssuSummaryCntntsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmIssuDetailCntnts {
            get {
                return this.prgmIssuDetailCntntsField;
            }
            set {
                this.prgmIssuDetailCntntsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirOrgnztNo {
            get {
                return this.firstRegirOrgnztNoField;
            }
            set {
                this.firstRegirOrgnztNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirOrgNm {
            get {
                return this.firstRegirOrgNmField;
            }
            set {
                this.firstRegirOrgNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirUserId {
            get {
                return this.firstRegirUserIdField;
            }
            set {
                this.firstRegirUserIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNm {
            get {
                return this.firstRegirNmField;
            }
            set {
                this.firstRegirNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirDt15 {
            get {
                return this.firstRegirDt15Field;
            }
            set {
                this.firstRegirDt15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptno {
            get {
                return this.deptnoField;
            }
            set {
                this.deptnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptNm {
            get {
                return this.deptNmField;
            }
            set {
                this.deptNmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNm {
            get {
                return this.sectNmField;
            }
            set {
                this.sectNmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class BizKnowlLawInfoVO {
        
        private string prgmIdField;
        
        private string bizKnowlMenuRegiSeqField;
        
        private string authLawCdField;
        
        private string authLawInfoCntntsField;
        
        private string firstRegirNoField;
        
        private string firstRegiDttmField;
        
        private string lastModfrNoField;
        
        private string lastModfDttmField;
        
        private string lawTpCdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizKnowlMenuRegiSeq {
            get {
                return this.bizKnowlMenuRegiSeqField;
            }
            set {
                this.bizKnowlMenuRegiSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authLawCd {
            get {
                return this.authLawCdField;
            }
            set {
                this.authLawCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authLawInfoCntnts {
            get {
                return this.authLawInfoCntntsField;
            }
            set {
                this.authLawInfoCntntsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNo {
            get {
                return this.firstRegirNoField;
            }
            set {
                this.firstRegirNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lawTpCd {
            get {
                return this.lawTpCdField;
            }
            set {
                this.lawTpCdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrievePrgmCSRInfoFromITMSRes {
        
        private CsrInfoVO[] csrInfoVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csrInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CsrInfoVO[] csrInfoVO {
            get {
                return this.csrInfoVOField;
            }
            set {
                this.csrInfoVOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrievePrgmHelpRes {
        
        private HelpVO[] helpVOField;
        
        private ImageVO[] imageVOField;
        
        private KuploVO[] kuploVOField;
        
        private IssueVO[] issueVOField;
        
        private PrgmChargrVO[] prgmChargrVOField;
        
        private HistVO[] histVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("helpVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HelpVO[] helpVO {
            get {
                return this.helpVOField;
            }
            set {
                this.helpVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("imageVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ImageVO[] imageVO {
            get {
                return this.imageVOField;
            }
            set {
                this.imageVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kuploVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KuploVO[] kuploVO {
            get {
                return this.kuploVOField;
            }
            set {
                this.kuploVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("issueVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IssueVO[] issueVO {
            get {
                return this.issueVOField;
            }
            set {
                this.issueVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("prgmChargrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrgmChargrVO[] prgmChargrVO {
            get {
                return this.prgmChargrVOField;
            }
            set {
                this.prgmChargrVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("histVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HistVO[] histVO {
            get {
                return this.histVOField;
            }
            set {
                this.histVOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class retrieveBizKnowlMenuTreeRes {
        
        private BizKnowlMenuSchResultVO[] bizKnowlMenuSchResultVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO[] bizKnowlMenuSchResultVO {
            get {
                return this.bizKnowlMenuSchResultVOField;
            }
            set {
                this.bizKnowlMenuSchResultVOField = value;
            }
        }
    }
}
#pragma warning restore 1591
