using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
  /// <remarks/>
  [GeneratedCode("System.Xml", "4.0.30319.1026")]
  [Serializable]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(Namespace = "jaldetro.safe.bsr.comn.cmm.vo")]
  public class FacevIssuRqDetailsVO : abstractVO
  {
    private string acopnoField;
    private string acopseqField;
    private string accacdField;
    private string varreqIssuAmtDetailSeqField;
    private string rqAmtField;
    private FacevDtrDetailsVO[] facevDtrDetailsVOField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string acopno
    {
      get
      {
        return this.acopnoField;
      }
      set
      {
        this.acopnoField = value;
        this.RaisePropertyChanged("acopno");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string acopseq
    {
      get
      {
        return this.acopseqField;
      }
      set
      {
        this.acopseqField = value;
        this.RaisePropertyChanged("acopseq");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string accacd
    {
      get
      {
        return this.accacdField;
      }
      set
      {
        this.accacdField = value;
        this.RaisePropertyChanged("accacd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public string varreqIssuAmtDetailSeq
    {
      get
      {
        return this.varreqIssuAmtDetailSeqField;
      }
      set
      {
        this.varreqIssuAmtDetailSeqField = value;
        this.RaisePropertyChanged("varreqIssuAmtDetailSeq");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
    public string rqAmt
    {
      get
      {
        return this.rqAmtField;
      }
      set
      {
        this.rqAmtField = value;
        this.RaisePropertyChanged("rqAmt");
      }
    }

    /// <remarks/>
    [XmlElement("facevDtrDetailsVO", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 5)]
    public FacevDtrDetailsVO[] facevDtrDetailsVO
    {
      get
      {
        return this.facevDtrDetailsVOField;
      }
      set
      {
        this.facevDtrDetailsVOField = value;
        this.RaisePropertyChanged("facevDtrDetailsVO");
      }
    }
  }
}
