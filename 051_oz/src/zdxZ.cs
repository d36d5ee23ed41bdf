using System;
using System.Data.Common;
using System.Data.OleDb;

/// <summary>
/// GetDataSourceTotalRowCount
/// </summary>
internal class zdxZ : zGxZ
{
    public String dsnQ = "";
    public String tableQ = "";
    public zdxZ(zAxZ p, int i) : base(p, i) { }
    public zdxZ(int i) : base(i) { }
    /// <summary>
    /// Pushes the total row count of the dataset named by dsnQ and tableQ onto GE.estack, or 0 when
    /// no dataset is found in a design context.
    /// </summary>
    override public void interpret()
    {
		int ret =0;
		zPhZ ds;
		int i = 0;

	    ds = z9hZ.getDataSource(GE.global_odi,GE.renderer,GE.report,GE.CurrentObject, dsnQ, tableQ,"", ref i);

		if (ds == null)
		{
		    if (GE.isdesign_context)
		    {
				GE.estack.push(new zwxZ(0));
				return;
		    }
	   		// Outside design, a missing dataset is a script error rather than a zero result.
	   		throw new zzxZ(script_name,lineno,3,GE.graph_id+": You must select dataset: "+tableQ);
		}
		// A negative i from getDataSource is clamped to 0 before counting.
		if (i < 0) i = 0;
		try
		{
			zoxZ mzd = new zoxZ(GE.global_odi, GE.CurrentObject.getEngine());

			// The owner takes precedence as parent; the current object is used only when it has no
			// owner and is a zbmZ.
			if (GE.CurrentObject.getOwner() != null)
				mzd.setParent(GE.CurrentObject.getOwner());
			else if(GE.CurrentObject is zbmZ)
				mzd.setParent((zbmZ)GE.CurrentObject);
			ret = mzd.count((zXhZ)ds, i);
		}
		catch (zZhZ e)
		{
		 	// Both catch blocks rethrow as zzxZ with code 2, so the script sees one error type.
		 	throw new zzxZ(script_name,lineno,2, GE.graph_id+":totalRowCount: error: '" + tableQ + "'" + e.GetErrorMessageSuper());
		}
		catch (System.Exception e)
		{
			zgcZ.printStackTrace_Debug(e);
		 	throw new zzxZ(script_name,lineno,2, GE.graph_id+":totalRowCount: Unknown Exception:"+zYuZ.getMessage(e));
		}

		GE.estack.push(new zwxZ(ret));
	}
  }
