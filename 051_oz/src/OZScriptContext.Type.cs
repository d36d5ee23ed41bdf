/// <summary>
/// The interpreter state of a report script, which the nodes of its parse tree run against: the
/// value stack, the global and local variables, the template, the component the script belongs
/// to and the data it reads, and how errors are handled.
/// </summary>
internal class OZScriptContext
{
    /// <summary>The value stack: each node pushes its result, and pops its operands.</summary>
    public OZList<object> xn8cQ = new OZList<object>();

    /// <summary>The script's name, put in front of error messages.</summary>
    public string xqQ = "";

    /// <summary>The global variables.</summary>
    public JavaMap<string, object> xl8cQ = new JavaMap<string, object>();

    private JavaMap<string, object> m_locals = new JavaMap<string, object>();

    /// <summary>The report template.</summary>
    public OZReportTemplate xmjbQ;

    /// <summary>The component the script belongs to.</summary>
    public OZCBaseComponent xzcbQ;

    /// <summary>The data source the script reads, and its group (data set) index.</summary>
    public IReportDataSource xo8cQ;

    public int xp8cQ;

    /// <summary>The chart data point a tooltip script is run for, or the points when it runs for several.</summary>
    public ChartDataPoint xq8cQ;

    public OZList<ChartDataPoint> xr8cQ;

    /// <summary>On an error, a node pushes an empty value and goes on rather than throwing.</summary>
    public bool xE8cQ;

    /// <summary>The same error mode as xE8cQ, as the cast nodes read it.</summary>
    public bool xF8cQ;

    /// <summary>Whole numbers made text lose their ".0".</summary>
    public bool xG8cQ;

    /// <summary>The script runs while the report is being designed.</summary>
    public bool xH8cQ;

    /// <summary>The name of the data field the script is bound to.</summary>
    public string xk8cQ = "";

    /// <summary>The value a node hands back to the caller of the script.</summary>
    public object xC8cQ;

    /// <summary>The text a node hands back to the caller of the script.</summary>
    public string xD8cQ;

    /// <summary>The same as xn8cQ.</summary>
    public OZList<object> stack
    {
        get { return xn8cQ; }
    }

    /// <summary>The same as xqQ.</summary>
    public string TAG
    {
        get { return xqQ; }
    }

    /// <summary>The same as xl8cQ.</summary>
    public JavaMap<string, object> globals
    {
        get { return xl8cQ; }
        set { xl8cQ = value; }
    }

    public JavaMap<string, object> locals
    {
        get { return m_locals; }
        set { m_locals = value; }
    }
}
