using Jint;
using Jint.Native;
using Jint.Runtime;

/// <summary>
/// Runs a report's JavaScript: the objects the template exposes by name, the script text, and the
/// functions the scripts define, called back from the report.
/// </summary>
internal class ScriptEngine
{
    private readonly Engine engine;
    private readonly ScriptScope globalScope;

    public ScriptEngine()
    {
        engine = new Engine(options => options.AllowClr());
        globalScope = new ScriptScope(engine);
    }

    /// <summary>
    /// The global variables of the scripts run so far.
    /// </summary>
    public ScriptScope GlobalScope
    {
        get { return globalScope; }
    }

    /// <summary>
    /// Exposes value to the scripts under name; a later call with the same name replaces it.
    /// </summary>
    public void SetParameter(string name, object value)
    {
        engine.SetValue(name, value);
    }

    public void Run(string scriptText)
    {
        engine.Execute(scriptText);
    }

    /// <summary>
    /// Calls the function with the given arguments and returns its result as a .NET value (null
    /// for undefined). A script error thrown by the function sets exception and returns null.
    /// </summary>
    public object ExecuteFunction(ScriptFunction function, ScriptScope scope, out bool exception, params object[] args)
    {
        exception = false;
        try
        {
            return engine.Invoke(function.Value, args ?? new object[0]).ToObject();
        }
        catch (JavaScriptException)
        {
            exception = true;
            return null;
        }
    }
}

/// <summary>
/// The global variables of an engine, looked up by name.
/// </summary>
internal class ScriptScope
{
    private readonly Engine engine;

    public ScriptScope(Engine engine)
    {
        this.engine = engine;
    }

    /// <summary>
    /// The variable's value: a ScriptFunction for a function, null when the name is not defined.
    /// </summary>
    public ScriptObject this[string name]
    {
        get
        {
            JsValue value = engine.GetValue(name);
            if (value.IsUndefined())
            {
                return null;
            }
            return value is Jint.Native.Function.Function ? new ScriptFunction(value) : new ScriptObject(value);
        }
    }
}

/// <summary>
/// A value held by a script.
/// </summary>
internal class ScriptObject
{
    public ScriptObject(JsValue value)
    {
        Value = value;
    }

    public JsValue Value { get; private set; }
}

/// <summary>
/// A function defined by a script.
/// </summary>
internal class ScriptFunction : ScriptObject
{
    public ScriptFunction(JsValue value) : base(value)
    {
    }
}
