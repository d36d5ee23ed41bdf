/*
 * Evaluates a variable reference in a report script by pushing one value onto the stack
 * xgbQ.xn8cQ. With xq7cQ false, it looks the symbol xqQ up in xgbQ.xl8cQ and pushes that
 * variable's xr7cQ. With xq7cQ true, it finds a data source from xDZbQ and xl7cQ, reads the type
 * of field x1jQ, and pushes what OZDataSourceFinder.getdata returns.
 */
using System;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;


using System.Windows;
using System.Windows.Controls;

class OZVariable : ReportScriptNode
{
    internal bool xq7cQ;
    public object xr7cQ;
    public int xFQ = 0;
    public String xqQ = "";  // symbol
    public String xDZbQ = "";
    public String xl7cQ = "";  // dataset
    public String x1jQ = "";  // field

    public OZVariable(int i)
        : base(i)
    {
        xq7cQ = false;
    }
    public OZVariable(OZScriptContext p, int i)
        : base(p, i)
    {
    }
    public override void interpret() {
        if(! xq7cQ){
            OZVariable n = null;
            // ContainsKey is checked first, so a missing symbol becomes null and raises error code
            // 2 below.
            n = (xgbQ.xl8cQ).ContainsKey(xqQ) ? (OZVariable)(xgbQ.xl8cQ).get(xqQ) : null;
            if(n==null ){
                throw new OZScriptException(xlQ , xe8cQ , 2 , xgbQ.xqQ + ": undefied symbol: '" + xqQ + "'" );
            }
            xgbQ.xn8cQ.push(n.xr7cQ );
        }else{
            int nType = 0;
            IReportDataSource ds = null;
            int nFlag = 0;
            // Without xmjbQ no source is looked up, so getdata receives a null source, nFlag 0 and
            // nType 0.
            if(xgbQ.xmjbQ!=null ){
                ds = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ , xgbQ.xo8cQ , xgbQ.xp8cQ , xgbQ.xzcbQ , xDZbQ , xl7cQ , x1jQ , ref nFlag);
                if(ds == null ){
                    // With xH8cQ set, a missing dataset pushes the marker xguQ and returns without
                    // an error.
                    if(xgbQ.xH8cQ ){
                        xgbQ.xn8cQ.push(ScriptValueMarkers.xguQ );
                        return;
                    }else{
                        throw new OZScriptException(xlQ , xe8cQ , 3 , xgbQ.xqQ + ": You must select dataset: " + xl7cQ);
                    }
                }else{
                    try{
                        int nIdx = ds.getFieldIndex(x1jQ);
                        nType = ds.getFieldType(nIdx);
                    } catch (OZDataBindException ldse){
                        String msg = ldse.GetErrorMessageSuper();
                        throw new OZScriptException(xlQ , xe8cQ , 3 , xgbQ.xqQ + ": " + msg);
                    } catch (System.Exception zdex){
                        throw new OZScriptException(xlQ , xe8cQ , 3 , xgbQ.xqQ + ": Illigal field name '" + x1jQ + "'.\nDataSet infomation seems to be destoryed.[1]" + zdex.Message);
                    }
                }
            }
            xgbQ.xn8cQ.push(OZDataSourceFinder.getdata(xgbQ.xzcbQ , xgbQ.xqQ , x1jQ , ds , nFlag , nType , xlQ , xe8cQ)) ;
        }
    }
}
