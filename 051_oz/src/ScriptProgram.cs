// Stand-in for the compiled program of the engine's own script language: it compiles no scripts and refuses each with a script error.
using System;

/// <summary>
/// A script of the engine's own language with its owner and code. Init refuses to compile it, so
/// callers take their script-error branch; nothing is ever interpreted.
/// </summary>
internal class ScriptProgram
{
    private readonly string code;

    public ScriptProgram(object owner, string code, object dataSource, int flags)
    {
        this.code = code;
    }

    public void Init()
    {
        throw new OZScriptException(0, 0, 0, "Scripts of the engine's own language are not compiled by this build: " + code);
    }

    public void SetDataSource(object dataSource, int index)
    {
    }

    public void setChartToolTipData(ChartDataPoint data)
    {
    }

    public void setChartToolTipDatas(OZList<ChartDataPoint> data)
    {
    }

    public void interpret(object context)
    {
        Init();
    }

    public object Xz8bq()
    {
        return null;
    }
}
