/// <summary>
/// Keeps a group band's grouping field names, their sort states and their per-field options as
/// three string lists. Each list is filled by splitting one attribute value on the "#%$oz*&amp;^"
/// delimiter and is turned back into such a string by joining it again. setAttr and getAttr first
/// let the base data band handle a name and only then check the three grouping attributes.
/// </summary>
class OZGroupBand : OZDataBand
{
	protected OZList<string> xMObQ;	//グループ化フィールド名リスト
	protected OZList<string> xNObQ;	//グループ化フィールドの昇順降順状態
	protected OZList<string> xOObQ;	//グループ化フィールドのタイプ(改ﾍﾟｰｼﾞ有無/番号付け/番号付け解除)

	public OZGroupBand(OZContainer p)
		: base(p)
	{
	}
	public OZGroupBand(OZGroupBand comp, OZContainer p)
		: base(comp, p)
	{
		// The copy receives comp's three lists as they are; each setter below replaces a list with
		// a new one rather than editing it.
		xMObQ = comp.xMObQ;
		xNObQ = comp.xNObQ;
		xOObQ = comp.xOObQ;
	}
	public override OZCBaseComponent Clone(OZContainer p)
	{
		OZGroupBand c = new OZGroupBand(this, p);
		return c;
	}
	//グループ化フィールド設定
	public void setGroupingFieldName(string s)
	{
		// An empty or null s leaves an empty list rather than null.
		xMObQ = new OZList<string>();
		if (JavaStringMethods.length(s) < 1)
			return;
		
		xMObQ.add(StringUtil.split2("#%$oz*&^", s));
	}
	public OZList<string> X25q()
	{
		return xMObQ;
	}
	public string X15q()
	{
		if (xMObQ == null || xMObQ.length() == 0)
			return "";
		string[] w;
		w = new string[xMObQ.length()];

		string v;
		for (int i = 0; i < xMObQ.length(); i++)
		{
			v = xMObQ.get(i);
			// Entries that zyuZ.isEmpty rejects leave their slot in w null.
			if (!zyuZ.isEmpty(v))
				w[i] = v;
		}
		return StringUtil.join("#%$oz*&^", w);

	}
	public void setGroupingFieldSortState(string s)
	{
		xNObQ = new OZList<string>();
		if (JavaStringMethods.length(s) < 1)
			return;
		
		xNObQ.add(StringUtil.split2("#%$oz*&^", s));
	}
	public OZList<string> X45q()
	{
		return xNObQ;
	}
	public string X35q()
	{
		if (xNObQ == null || xNObQ.length() == 0)
			return "";
		string[] w;
		w = new string[xNObQ.length()];

		string v;
		for (int i = 0; i < xNObQ.length(); i++)
		{
			v = xNObQ.get(i);
			if (!zyuZ.isEmpty(v))
				w[i] = v;
		}
		return StringUtil.join("#%$oz*&^", w);

	}
	public void setGroupingFieldSortType(string s)
	{
		xOObQ = new OZList<string>();
		if (JavaStringMethods.length(s) < 1)
			return;
		
		xOObQ.add(StringUtil.split2("#%$oz*&^", s));
	}
	public OZList<string> X65q()
	{
		return xOObQ;
	}
	public string X55q()
	{
		if (xOObQ == null || xOObQ.length() == 0)
			return "";
		string[] w;
		w = new string[xOObQ.length()];

		string v;
		for (int i = 0; i < xOObQ.length(); i++)
		{
			v = xOObQ.get(i);
			if (!zyuZ.isEmpty(v))
				w[i] = v;
		}
		return StringUtil.join("#%$oz*&^", w);

	}
	//属性設定
	public override bool setAttr(string name, string v)
	{
		// A name the base data band accepts never reaches the grouping attributes here.
		if (base.setAttr(name, v)) return true;

		// GROUPINGFIELDSORTOPTIONS fills xOObQ and GROUPINGFIELDSORTSTATES fills xNObQ, matching
		// X55q and X35q in getAttr.
		if (JavaStringMethods.equals(name, "GROUPINGFIELDLIST"))            // グループ化フィールドリスト
			setGroupingFieldName(v);
		else if (JavaStringMethods.equals(name, "GROUPINGFIELDSORTOPTIONS"))            // グループ化フィールドのソートオプション(改ﾍﾟｰｼﾞ，番号付け，番号付け解除)
			setGroupingFieldSortType(v);
		else if (JavaStringMethods.equals(name, "GROUPINGFIELDSORTSTATES"))            // グループ化フィールドのソート状態(昇順/降順)
			setGroupingFieldSortState(v);
		else
			return false;
		return true;
	}
	//属性取得
	public override object getAttr(string name)
	{
		object r = base.getAttr(name);
		// zyuZ.xT5cQ marks a name the base did not handle; any other result, null included, is
		// returned as is.
		if (r != zyuZ.xT5cQ)
			return r;

		if (JavaStringMethods.equals(name, "GROUPINGFIELDLIST"))
			return X15q();            // グループ化フィールドリスト
		else if (JavaStringMethods.equals(name, "GROUPINGFIELDSORTOPTIONS"))
			return X55q();            // グループ化フィールドのソートオプション(改ﾍﾟｰｼﾞ，番号付け，番号付け解除)
		else if (JavaStringMethods.equals(name, "GROUPINGFIELDSORTSTATES"))
			return X35q();            // グループ化フィールドのソート状態(昇順/降順)
		else
			return zyuZ.xT5cQ;
	}
}
