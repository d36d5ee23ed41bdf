/*
 * Holds workbook settings as private fields behind get/set pairs. Each setter stores its argument
 * as given, with no range check, except the user name, which passes through a length cap. The
 * constructor sets all six flags to false and calcCount, showObjects and delta to zero. It sets
 * the user name to an empty string and calcMode to 1.
 */
using System;

class WorkbookSettings
{
    private bool saveExtLinkVal;
    private int calcCount;
    private int calcMode;
    /// <summary>
    /// Stored as decimal rather than a floating type, so the value keeps exact decimal digits from
    /// getDelta to setDelta.
    /// </summary>
    private decimal delta;
    /// <summary>
    /// Written only by the constructor and by SetUserName, so after any public set it holds the
    /// truncated form rather than the caller's full string.
    /// </summary>
    private String userName;
    private int showObjects;
    private bool iteration;
    private bool precisionAsDisplayed;
    private bool r1c1Mode;
    private bool recalcBeforeSave;
    private bool uncalced;

    public WorkbookSettings()
    {
        saveExtLinkVal = false;
        iteration = false;
        precisionAsDisplayed = false;
        r1c1Mode = false;
        recalcBeforeSave = false;
        uncalced = false;

        calcCount = 0;
        calcMode = 1;
        delta = new Decimal(0);
        showObjects = 0;

        // Starting empty rather than null means getUserName returns a non-null string until
        // setUserName is first called.
        userName = "";
    }
    /// <summary>
    /// Stores at most the first 255 characters. For example, a 300-character name keeps characters
    /// 0 to 254. How a null Value behaves depends on JavaStringMethods.length and JavaStringMethods.substring.
    /// </summary>
    private void SetUserName(String Value)
    {
        userName = JavaStringMethods.substring(Value, 0, System.Math.Min(JavaStringMethods.length(Value), 255));
    }
    public bool getSaveExtLinkVal()
    {
        return saveExtLinkVal;
    }
    public void setSaveExtLinkVal(bool value)
    {
        saveExtLinkVal = value;
    }
    public int getCalcCount()
    {
        return calcCount;
    }
    public void setCalcCount(int value)
    {
        calcCount = value;
    }
    public int getCalcMode()
    {
        return calcMode;
    }
    public void setCalcMode(int value)
    {
        calcMode = value;
    }
    public decimal getDelta()
    {
        return delta;
    }
    public void setDelta(decimal value)
    {
        delta = value;
    }
    public String getUserName()
    {
        return userName;
    }
    /// <summary>
    /// Every public write goes through SetUserName, so the 255-character cap cannot be bypassed
    /// from outside the class.
    /// </summary>
    public void setUserName(String value)
    {
        SetUserName(value);
    }
    public int getShowObjects()
    {
        return showObjects;
    }
    public void setShowObjects(int value)
    {
        showObjects = value;
    }
    public bool getIteration()
    {
        return iteration;
    }
    public void setIteration(bool value)
    {
        iteration = value;
    }
    public bool getPrecisionAsDisplayed()
    {
        return precisionAsDisplayed;
    }
    public void setPrecisionAsDisplayed(bool value)
    {
        precisionAsDisplayed = value;
    }
    public bool getR1C1Mode()
    {
        return r1c1Mode;
    }
    public void setR1C1Mode(bool value)
    {
        r1c1Mode = value;
    }
    public bool getRecalcBeforeSave()
    {
        return recalcBeforeSave;
    }
    public void setRecalcBeforeSave(bool value)
    {
        recalcBeforeSave = value;
    }
    public bool getUncalced()
    {
        return uncalced;
    }
    public void setUncalced(bool value)
    {
        uncalced = value;
    }
}
