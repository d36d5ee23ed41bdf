/// <summary>
/// Holds one immutable bool as a JSON value, passing 5 to the base type, and writes it as lowercase
/// true or false.
/// </summary>
internal class JsonBoolean : JSONValue
{
	private bool value;

	public JsonBoolean(bool v)
		: base(5)
	{
		value = v;
	}

	public bool getBoolean()
	{
		return value;
	}

	public override string stringify()
	{
		if (!value)
		{
			return "false";
		}
		return "true";
	}

	/// <summary>
	/// Gives the same text as stringify.
	/// </summary>
	public override string getString()
	{
		if (!value)
		{
			return "false";
		}
		return "true";
	}
}
