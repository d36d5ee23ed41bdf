/*
 * Models a label-based note field that holds top and bottom margins, a character set and three
 * stored note positions, and can replace its caption with the text the caption points to. setAttr
 * and getAttr read and write the margins and charset by attribute name and pass any other name to
 * the base label. Xqbbq runs the caption loading through getContents.
 */
using System;

class NoteComponent : LabelComponent
{
	private double topMargin;
	private double bottomMargin;
	private string charset;
	private double noteTopMemory;
	private double noteHeightMemory;
	private double noteBottomMemory;
	/// <summary>
	/// A new note starts with type 45, margins of 10, "UTF-8", zero stored positions and auto size
	/// on.
	/// </summary>
	public NoteComponent(OZContainer p)
		: base(p)
	{
		setType(45);
		topMargin = 10;
		bottomMargin = 10;
		charset = "UTF-8";
		noteTopMemory = 0;
		noteHeightMemory = 0;
		noteBottomMemory = 0;
		setAutoSize(true);
	}
	/// <summary>
	/// After the base copy, all six note fields are copied from comp.
	/// </summary>
	public NoteComponent(NoteComponent comp, OZContainer p)
		: base(comp, p)
	{
		topMargin = comp.topMargin;
		bottomMargin = comp.bottomMargin;
		charset = comp.charset;
		noteTopMemory = comp.noteTopMemory;
		noteHeightMemory = comp.noteHeightMemory;
		noteBottomMemory = comp.noteBottomMemory;
	}
	public override OZCBaseComponent Clone(OZContainer p)
	{
		XMbbq();
		NoteComponent c = new NoteComponent(this, p);
		return c;
	}
	//ノートフィールドの「上」メモリを設定
	public double Xmbbq()
	{
		return noteTopMemory;
	}
	public void setNoteTopMemory(double i)
	{
		noteTopMemory = i;
	}
	//ノートフィールドの「表示高さ」メモリを設定
	public double Xlbbq()
	{
		return noteHeightMemory;
	}
	public void setNoteHeightMemory(double i)
	{
		noteHeightMemory = i;
	}

	//ノートフィールドの「下」メモリを設定
	public double Xkbbq()
	{
		return noteBottomMemory;
	}
	public void setNoteBottomMemory(double i)
	{
		noteBottomMemory = i;
	}

	//上の余白
	public double Xnbbq()
	{
		return topMargin;
	}
	public void setTopMargion(double i)
	{
		topMargin = i;
	}
	//下の余白
	public double Xibbq()
	{
		return bottomMargin;
	}
	public void setBottomMargion(double i)
	{
		bottomMargin = i;
	}
	//文字コード
	public string Xjbbq()
	{
		return charset;
	}
	public void setCharset(string s)
	{
		charset = s;
	}
	//属性設定
	public override bool setAttr(string name, string v)
	{
		if (JavaStringMethods.equals(name, "NOTETOPMARGIN"))        // 上位置       
			setTopMargion(zyuZ._ttof(v));
		else if (JavaStringMethods.equals(name, "NOTEBOTTOMMARGIN"))    // 下位置       
			setBottomMargion(zyuZ._ttof(v));
		else if (JavaStringMethods.equals(name, "CHARSET"))                // 文字コード
			setCharset(v);
		else
			return base.setAttr(name, v);
		// Reached only for the three names handled here; any other name returns whatever the base
		// returns.
		return true;
	}
	//属性取得
	public override object getAttr(string name)
	{
		if (JavaStringMethods.equals(name, "NOTETOPMARGIN"))        // 上位置
			return new zvxZ(Xnbbq());
		else if (JavaStringMethods.equals(name, "NOTEBOTTOMMARGIN"))    // 下位置
			return new zvxZ(Xibbq());
		else if (JavaStringMethods.equals(name, "CHARSET"))                // 文字コード
			return Xjbbq();
		else
		{
			object r = base.getAttr(name);
			if (r != null) return r;
		}
		// Null means neither this class nor the base recognised the name.
		return null;
	}
	public void Xqbbq()
	{
		// The caption is replaced by getContents of itself only when X6bbq() is not 2.
		if (X6bbq() != 2)
		{
			string s = getContents(getCaption());
			setCaption_internal(s);
		}
	}
	private string getContents(string url)
	{
		string s = url;
		// The caption stays as plain text when it is shorter than five characters, spans lines, or
		// its first four characters, lowercased, are not "file", "http" or "ozp:" and contain no
		// slash or backslash. For example, "notes" stays as is, while "ab/c.txt" is fetched.
		if (JavaStringMethods.length(url) < 5) return s;
		if (url.IndexOf('\n') >= 0) return s;
		string head = zyuZ.substr(url, 0, 4).ToLower();
		if (!JavaStringMethods.equals(head, "file") && !JavaStringMethods.equals(head, "http") && !JavaStringMethods.equals(head, "ozp:")
			&& head.IndexOf('/') < 0 && head.IndexOf('\\') < 0)
			return s;
		try
		{
			byte[] bytes = xmjbQ.X9kbq().GetItemBinary(url, false, false);
			return DelimitedTextReader.OZMultiByteToWideChar(bytes, bytes.Length);
		}
		catch (Exception e)
		{
			// Any failure to fetch or decode keeps the original caption.
			ViewerException.printStackTrace_Debug(e);
			return s;
		}
	}
}
