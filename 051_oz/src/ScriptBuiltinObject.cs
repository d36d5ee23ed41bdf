/*
 * Base for built-in script objects; once the global has a function class, each one gets a new
 * prototype whose own prototype is the function prototype.
 */
using oz.client.dtdparser;
internal abstract class ScriptBuiltinObject:ScriptObjectBase
{
	
	private ScriptGlobal m_global;
	public ScriptGlobal Global
	{
		get
		{
			return m_global;
		}
		set
		{
			m_global = value;
		}
		
	}

	public ScriptBuiltinObject(ScriptGlobal global)
	{
		Global = global;

		if (global.FunctionClass != null)
		{
			Prototype = new ScriptObject();
			Prototype.Prototype = Global.FunctionClass.Prototype;
		}
	}

	public abstract void InitPrototype(ScriptGlobal param);
}
