/// <summary>
/// Holds a name, an index and a list of sub-names sized by a count. setNum replaces the list, so
/// setSubName must come after it or the supplied list is dropped.
/// </summary>
internal class SubNameGroup
{
	private int index;

	private int num;

	private OZList<string> subNames;

	private string name = "";

	public SubNameGroup()
	{
		index = (num = 0);
	}

	public string getName()
	{
		return name;
	}

	public int getNum()
	{
		return num;
	}

	public int getIndex()
	{
		return index;
	}

	public bool setName(string nam)
	{
		if (zyuZ.isEmpty(nam))
		{
			return false;
		}
		name = nam;
		return true;
	}

	public bool setSubName(OZList<string> name)
	{
		subNames = name;
		return true;
	}

	public string getSubName(int index)
	{
		if (index < 0)
		{
			return "";
		}
		// Negative indexes return "" above; other indexes go straight to subNames.get, and
		// subNames is null until setNum or setSubName has run.
		return subNames.get(index);
	}

	public bool setNum(int num)
	{
		if (num < 1)
		{
			return false;
		}
		this.num = num;
		subNames = new OZList<string>(num);
		return true;
	}

	public bool setIndex(int index)
	{
		if (index < 0)
		{
			return false;
		}
		this.index = index;
		return true;
	}
}
