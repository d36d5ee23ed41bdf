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
  [XmlType(Namespace = "jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
  public class BondRegissuDetailsReptgSchCondiVO : abstractVO
  {
    private string edocReciDtField;
    private int edocReciModfSeqField;
    private string edocReciNoField;
    private int edocReciSeqField;
    private string edocReciSortTpcdField;
    private string notcCorpCustnoField;
    private int pcboDmanNoField;
    private string schTpcdField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string edocReciDt
    {
      get
      {
        return this.edocReciDtField;
      }
      set
      {
        this.edocReciDtField = value;
        this.RaisePropertyChanged("edocReciDt");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public int edocReciModfSeq
    {
      get
      {
        return this.edocReciModfSeqField;
      }
      set
      {
        this.edocReciModfSeqField = value;
        this.RaisePropertyChanged("edocReciModfSeq");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string edocReciNo
    {
      get
      {
        return this.edocReciNoField;
      }
      set
      {
        this.edocReciNoField = value;
        this.RaisePropertyChanged("edocReciNo");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public int edocReciSeq
    {
      get
      {
        return this.edocReciSeqField;
      }
      set
      {
        this.edocReciSeqField = value;
        this.RaisePropertyChanged("edocReciSeq");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
    public string edocReciSortTpcd
    {
      get
      {
        return this.edocReciSortTpcdField;
      }
      set
      {
        this.edocReciSortTpcdField = value;
        this.RaisePropertyChanged("edocReciSortTpcd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
    public string notcCorpCustno
    {
      get
      {
        return this.notcCorpCustnoField;
      }
      set
      {
        this.notcCorpCustnoField = value;
        this.RaisePropertyChanged("notcCorpCustno");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
    public int pcboDmanNo
    {
      get
      {
        return this.pcboDmanNoField;
      }
      set
      {
        this.pcboDmanNoField = value;
        this.RaisePropertyChanged("pcboDmanNo");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
    public string schTpcd
    {
      get
      {
        return this.schTpcdField;
      }
      set
      {
        this.schTpcdField = value;
        this.RaisePropertyChanged("schTpcd");
      }
    }
  }
}
