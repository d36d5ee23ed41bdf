/*
 * Computes the dbsum script function. It looks up a data source by odiName and dataSetName through
 * OZDataSourceFinder, builds a zoxZ parented to the current component's owner or container, and
 * asks getCalculatedValue2 for a value over fieldName. When the node has children, the first two
 * are interpreted and their results popped as row and col. The result is pushed onto xgbQ.xn8cQ as
 * a zvxZ, and exceptions raised during the calculation are rethrown as OZScriptException with code
 * 2 and a "dbsum: " prefix.
 */
using System;

using System.Drawing.Imaging;
using com.selnevan;
using com.selnevan.PCF;

namespace com.selnevan.PCF.node
{
    /// <summary> DB group function: dbsum
    /// </summary>
    class DbSumFunction : ReportScriptNode
    {
        /// <summary>
        /// Names handed to getDataSource to locate the data set; both default to empty.
        /// </summary>
        public string odiName = "";
        public string dataSetName = "";

        /// <summary>
        /// Field name passed to getCalculatedValue2.
        /// </summary>
        public string fieldName = "";

        public DbSumFunction(OZScriptContext p, int i) : base(p, i)
        {
        }

        public DbSumFunction(int i) : base(i)
        {
        }
        public override void interpret()
        {
            // When xgbQ.xmjbQ is null the method does nothing and pushes no value.
            if (xgbQ.xmjbQ != null)
            {
                if (xgbQ.xzcbQ != null)
                {
                    IReportDataSource rowSep = null;

                    int i = 0;
                    rowSep = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ,
                        xgbQ.xo8cQ,
                        xgbQ.xp8cQ,
                        xgbQ.xzcbQ, odiName, dataSetName, "", ref i);

                    // A negative index written back by getDataSource is clamped to 0 before it
                    // reaches getCalculatedValue2.
                    if (i < 0)
                    {
                        i = 0;
                    }

                    zoxZ db = new zoxZ(xgbQ.xmjbQ,
                             xgbQ.xzcbQ.XDYq());
                    // The owner takes precedence as the parent; the component itself is used only
                    // when it has no owner and is a OZContainer.
                    if (xgbQ.xzcbQ.getOwner() != null)
                    {
                        db.setParent(xgbQ.xzcbQ.getOwner());
                    }
                    else if (xgbQ.xzcbQ is OZContainer)
                    {
                        db.setParent((OZContainer)xgbQ.xzcbQ);
                    }

                    // Both stay -1 when the call has no arguments.
                    int row = -1;
                    int col = -1;
                    if (xycQ != null && xycQ.length() > 0)
                    {
                        jjtGetChild(0).interpret();
                        jjtGetChild(1).interpret();
                        // The first value popped becomes row and the second becomes col. Both must
                        // be zwxZ, and a failed cast here throws outside the try block, so it is
                        // not wrapped as a dbsum error.
                        Object obj3 = xgbQ.xn8cQ.pop();
                        Object obj4 = xgbQ.xn8cQ.pop();

                        row = ((zwxZ)obj3).intValue();
                        col = ((zwxZ)obj4).intValue();
                    }

                    try
                    {
                        double dValue = 0;

                        if (rowSep != null)
                        {
                            dValue = db.getCalculatedValue2(1, (OZGroupedDataSet)rowSep, i, fieldName,
                                -1, -1, true, row, col);
                        }
                        else
                        {
                            // If SEND_ERROR returns, dValue stays 0 and 0 is still pushed.
                            zyuZ.SEND_ERROR(xgbQ.xqQ + ": You must select dataset: "
                                      + dataSetName);
                        }

                        xgbQ.xn8cQ.push(new zvxZ(dValue));
                    }
                    catch (OZDataBindException e)
                    {
                        // The specific catches come before the general one so these exceptions
                        // report GetErrorMessageSuper text rather than the generic message.
                        throw new OZScriptException(xlQ, xe8cQ, 2, "dbsum: "
                                           + e.GetErrorMessageSuper());
                    }
                    catch (OZNullFieldException e)
                    {
                        throw new OZScriptException(xlQ, xe8cQ, 2, "dbsum: "
                                           + e.GetErrorMessageSuper());
                    }
                    catch (Exception e)
                    {
                        throw new OZScriptException(xlQ, xe8cQ, 2, "dbsum: "
                                           + JavaStringMethods.getMessage(e));
                    }
                }
                else
                {
                    // Reached when xgbQ.xzcbQ is null.
                    throw new OZScriptException(xlQ,
                        xe8cQ,
                        2,
                        "group function (dbsum, dbavg, ... etc) can be called only in OZ Component.");
                }
            }
        }
    }
}
