using System;
using System.Data.Common;
using System.Data.OleDb;

/// <summary>
/// GetDataSourceTotalRowCount
/// </summary>
internal class zdxZ : ReportScriptNode
{
    public String dsnQ = "";
    public String tableQ = "";
    public zdxZ(OZScriptContext p, int i) : base(p, i) { }
    public zdxZ(int i) : base(i) { }
    /// <summary>
    /// Pushes the total row count of the dataset named by dsnQ and tableQ onto xgbQ.xn8cQ, or 0 when
    /// no dataset is found in a design context.
    /// </summary>
    override public void interpret()
    {
		int ret =0;
		IReportDataSource ds;
		int i = 0;

	    ds = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ,xgbQ.xo8cQ,xgbQ.xp8cQ,xgbQ.xzcbQ, dsnQ, tableQ,"", ref i);

		if (ds == null)
		{
		    if (xgbQ.xH8cQ)
		    {
				xgbQ.xn8cQ.push(new zwxZ(0));
				return;
		    }
	   		// Outside design, a missing dataset is a script error rather than a zero result.
	   		throw new OZScriptException(xlQ,xe8cQ,3,xgbQ.xqQ+": You must select dataset: "+tableQ);
		}
		// A negative i from getDataSource is clamped to 0 before counting.
		if (i < 0) i = 0;
		try
		{
			zoxZ mzd = new zoxZ(xgbQ.xmjbQ, xgbQ.xzcbQ.XDYq());

			// The owner takes precedence as parent; the current object is used only when it has no
			// owner and is a OZContainer.
			if (xgbQ.xzcbQ.getOwner() != null)
				mzd.setParent(xgbQ.xzcbQ.getOwner());
			else if(xgbQ.xzcbQ is OZContainer)
				mzd.setParent((OZContainer)xgbQ.xzcbQ);
			ret = mzd.count((OZGroupedDataSet)ds, i);
		}
		catch (OZDataBindException e)
		{
		 	// Both catch blocks rethrow as OZScriptException with code 2, so the script sees one error type.
		 	throw new OZScriptException(xlQ,xe8cQ,2, xgbQ.xqQ+":totalRowCount: error: '" + tableQ + "'" + e.GetErrorMessageSuper());
		}
		catch (System.Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
		 	throw new OZScriptException(xlQ,xe8cQ,2, xgbQ.xqQ+":totalRowCount: Unknown Exception:"+JavaStringMethods.getMessage(e));
		}

		xgbQ.xn8cQ.push(new zwxZ(ret));
	}
  }
