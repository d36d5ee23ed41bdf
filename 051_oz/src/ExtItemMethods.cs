/*
 * Looks up a fixed set of public methods by name on a given type through reflection and keeps each
 * MethodInfo in a public field for later invocation. A name that is not found leaves its field
 * null, so each field must be checked before Invoke.
 */
using System;

using System.Reflection;

internal class ExtItemMethods
{
    
    public MethodInfo  mSetWorkPath = null;            
    public MethodInfo  mSetDLLPath = null;            
    public MethodInfo  mSetExtraParam = null;            
    public MethodInfo  mSetAttr = null;            
    public MethodInfo  mGetAttr = null;            
	public MethodInfo  mWriteMe = null;            
	public MethodInfo  mReadMe = null;            
	public MethodInfo  mPrint = null;
	public MethodInfo  mPaintEx = null;
	public MethodInfo  mPaint = null;
	public MethodInfo  mPaintVectorImage = null;
	public MethodInfo  mGetAutosize = null;
	public MethodInfo  mGetTooltip = null;
	public MethodInfo  mSplitBindEx = null;
	public MethodInfo  mSplitBind = null;

    /// <summary>
    /// Each lookup has its own try, so one failure does not stop the rest. GetMethod(string)
    /// returns null for a missing name and throws AmbiguousMatchException when overloads share it;
    /// that throw is swallowed and the field stays null. A null c makes every lookup throw and
    /// leaves every field null.
    /// </summary>
    public ExtItemMethods(System.Type c)
    {
        try { mSetWorkPath = c.GetMethod("setWorkPath"); }
        catch (Exception) { }

        try { mSetDLLPath = c.GetMethod("setDLLPath"); }
        catch (Exception) { }

        try { mSetExtraParam = c.GetMethod("setExtraParam"); }
        catch (Exception) { }

        try { mSetAttr = c.GetMethod("setAttr"); }
        catch (Exception) { }

        try { mGetAttr = c.GetMethod("getAttr"); }
        catch (Exception) { }

        try { mWriteMe = c.GetMethod("writeMe"); }
        catch (Exception) { }

        try { mReadMe = c.GetMethod("readMe"); }
        catch (Exception) { }

        try { mPrint = c.GetMethod("print"); }
        catch (Exception) { }

        try { mPaintEx = c.GetMethod("paintEx"); }
        catch (Exception) { }

        try { mPaint = c.GetMethod("paint"); }
        catch (Exception) { }

        try { mPaintVectorImage = c.GetMethod("paintVectorImage"); }
        catch (Exception) { }

        try { mGetAutosize = c.GetMethod("getAutosize"); }
        catch (Exception) { }

        try { mGetTooltip = c.GetMethod("getTooltip"); }
        catch (Exception) { }

        try { mSplitBindEx = c.GetMethod("splitBindEx"); }
        catch (Exception) { }

        try { mSplitBind = c.GetMethod("splitBind"); }
        catch (Exception) { }
       
    }
}
