/// <summary>
/// Holds the settings of one data-validation rule as plain fields: byte-array input and error
/// titles and messages, two raw expressions each with a separately stored length, integer type,
/// style and operator codes, and the ValidationAreas collection of cells it covers. Each get and
/// set pair reads or stores its field directly, so arrays are shared by reference with the caller.
/// The short-named methods near the end route to those same getters for the sheet writer.
/// </summary>
internal class DataValidation : zloZ
{
  public byte[] inputTitle;
  public byte[] errorTitle;
  public byte[] inputMsg;
  public byte[] errorMsg;
  /// <summary>
  /// Raw expression bytes. The usable length is kept apart in rawExpression1Len, and nothing here
  /// checks it against the array length.
  /// </summary>
  public byte[] rawExpression1;
  public byte[] rawExpression2;
  public int rawExpression1Len;
  public int rawExpression2Len;
  public int validationType;
  public int validationStyle;
  public int validationOperator;
  /// <summary>
  /// Stays null until setAreas is called, since the constructor does not create a collection.
  /// </summary>
  public ValidationAreas areas;
  public DataValidation(zkoZ Collection) : base(Collection)
  {
  }
  public override void Assign(zloZ Source)
  {
    // Adds nothing to zloZ.Assign, so any copying of the fields declared in this class rests on
    // that base method.
    base.Assign(Source);
  }
  public void ResetExpression1()
  {
  }
  public void ResetExpression2()
  {
  }
  public string getExpression1() { return ""; }
  public string getExpression2() { return ""; }
  public void SetExpression1(string Value)
  {
  }
  public void SetExpression2(string Value)
  {
  }
  public void SetRawExpression1(byte[] Value, int Len)
  {
  }
  public void SetRawExpression2(byte[] Value, int Len)
  {
  }
  public byte[] getRawExpression1()
  {
    return this.rawExpression1;
  }
  public byte[] getRawExpression2()
  {
    return this.rawExpression2;
  }
  public int getRawExpression1Len()
  {
    return this.rawExpression1Len;
  }
  public int getRawExpression2Len()
  {
    return this.rawExpression2Len;
  }
  // The names the sheet writer gives the same members.
  public ValidationAreas XSFq() { return getAreas(); }
  public byte[] XStbq() { return getInputTitle(); }
  public byte[] XOtbq() { return getErrorTitle(); }
  public byte[] XRtbq() { return getInputMsg(); }
  public byte[] XNtbq() { return getErrorMsg(); }
  /// <summary>
  /// The writer reads an expression as two values: the array from XVtbq and its length from XTtbq,
  /// and likewise XWtbq with XUtbq.
  /// </summary>
  public byte[] XVtbq() { return getRawExpression1(); }
  public int XTtbq() { return getRawExpression1Len(); }
  public byte[] XWtbq() { return getRawExpression2(); }
  public int XUtbq() { return getRawExpression2Len(); }
  public int XZtbq() { return getValidationType(); }
  public int XYtbq() { return getValidationStyle(); }
  public int XXtbq() { return getValidationOperator(); }
  public ValidationAreas getAreas()
  {
    return this.areas;
  }
  public void setAreas(ValidationAreas value)
  {
    this.areas = value;
  }
  public byte[] getErrorMsg()
  {
    return this.errorMsg;
  }
  public void setErrorMsg(byte[] value)
  {
    this.errorMsg = value;
  }
  public byte[] getErrorTitle()
  {
    return this.errorTitle;
  }
  public void setErrorTitle(byte[] value)
  {
    this.errorTitle = value;
  }
  public byte[] getInputMsg()
  {
    return this.inputMsg;
  }
  public void setInputMsg(byte[] value)
  {
    this.inputMsg = value;
  }
  public byte[] getInputTitle()
  {
    return this.inputTitle;
  }
  public void setInputTitle(byte[] value)
  {
    this.inputTitle = value;
  }
  public int getValidationOperator()
  {
    return this.validationOperator;
  }
  public void setValidationOperator(int value)
  {
    this.validationOperator = value;
  }
  public int getValidationStyle()
  {
    return this.validationStyle;
  }
  public void setValidationStyle(int value)
  {
    this.validationStyle = value;
  }
  public int getValidationType()
  {
    return this.validationType;
  }
  public void setValidationType(int value)
  {
    this.validationType = value;
  }
}
