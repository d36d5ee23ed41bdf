/// <summary>
/// JavaScript action. Save writes its object under the existing action ID, with the script encoded
/// for that ID and escaped, plus /Next when an action is chained. SetJavaScript rejects empty
/// scripts with PdfArgumentException.
/// </summary>
internal class zHtZ : PdfAction
{
	private string javaScript = "";

	public zHtZ()
	{
	}

	public override void Save()
	{
		getOwner().startObj(xwVcQ);
		getOwner().write("/S /JavaScript /JS (", 20);
		getOwner().writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(getOwner().xLWcQ, getOwner().xaVcQ, XaVbq(), PdfUtil.ToUnicode(javaScript))));
		getOwner().writeLine(")", 1);
		if (xxVcQ != null)
		{
			getOwner().write("/Next ", 6);
			getOwner().write(PdfUtil.IntToStr(xxVcQ.XaVbq()));
			getOwner().writeLine(" 0 R", 4);
		}
		getOwner().XZVbq();
		getOwner().X1Vbq();
	}

	public void SetJavaScript(string p_strValue)
	{
		if (zyuZ.IsEmpty(p_strValue))
		{
			throw new PdfArgumentException("SJavaScriptCannotBeEmpty");
		}
		javaScript = p_strValue;
	}
}
