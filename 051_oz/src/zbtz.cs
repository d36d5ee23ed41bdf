/*
 * Keeps a file's form tree: root fields, fonts and top-level groups, with the deeper parts of
 * dotted names handled inside each group. AddField finds or creates a field's group path and
 * places the field there. SaveAcroForm writes a font resources object, saves each group, then
 * writes the form object whose /Fields, /DR and /CO entries reference them.
 */
using System;

internal class PdfAcroForm : PdfFormField
{
	private PdfFile document;

	private PdfFormFieldList fields;

	private OZList<PdfFont> fonts = new OZList<PdfFont>();

	/// <summary>
	/// Holds top-level groups only; "A.B" is stored under "A", and "B" lives inside that group.
	/// </summary>
	private JavaMap<string, PdfFormGroup> forms = new JavaMap<string, PdfFormGroup>();

	public OZList<PdfRadioGroup> xvVcQ = new OZList<PdfRadioGroup>();

	public PdfAcroForm(PdfFile p_pAOwner)
		: base(p_pAOwner)
	{
		fields = new PdfFormFieldList();
		document = p_pAOwner;
	}

	public override void Save()
	{
		SaveAcroForm(0);
	}

	/// <summary>
	/// sigField is an object number. Above zero it adds /SigFlags 1 and a reference at the end of
	/// /Fields; Save passes 0, so neither appears.
	/// </summary>
	public void SaveAcroForm(int sigField)
	{
		int resourcesId = 0;
		resourcesId = document.startObj(resourcesId);
		document.write("/Font <<", 8);
		for (int i = 0; i < fonts.size(); i++)
		{
			PdfFont font = fonts.get(i);
			document.write("/", 1);
			document.write(font.x2YcQ);
			document.write(" ", 1);
			// Each font becomes "/name number 0 R "; a font named F1 with x3YcQ 7 yields "/F1 7 0
			// R ".
			document.write(zyuZ.valueOf((object)font.x3YcQ));
			document.write(" 0 R ", 5);
		}
		document.writeLine(">>", 2);
		document.XZVbq();
		document.X1Vbq();
		foreach (PdfFormGroup form in forms.Values)
		{
			form.Save();
		}
		xZVcQ = document.startObj(xZVcQ);
		if (sigField > 0)
		{
			document.write("/SigFlags 1", 11);
		}
		document.write("/Fields [", 9);
		foreach (PdfFormGroup form in forms.Values)
		{
			// The order is groups, then root fields, then the signature field: groups 5, field 9
			// and sigField 12 give "/Fields [5 0 R 9 0 R 12 0 R ]".
			document.write(zyuZ.valueOf((object)form.xZVcQ));
			document.write(" 0 R ", 5);
		}
		for (int i = 0; i < fields.getCount(); i++)
		{
			document.write(zyuZ.valueOf((object)fields.getControl(i).xZVcQ));
			document.write(" 0 R ", 5);
		}
		if (sigField > 0)
		{
			document.write(zyuZ.valueOf((object)sigField));
			document.write(" 0 R ", 5);
		}
		document.write("]", 1);
		document.write("/DR ", 4);
		document.write(zyuZ.valueOf((object)resourcesId));
		document.writeLine(" 0 R", 4);
		document.write("/CO [", 5);
		// Only root-level PdfValueField entries with a non-null XbYbq() are listed here; fields
		// inside groups are not scanned.
		for (int i = 0; i < fields.getCount(); i++)
		{
			PdfFormField control = fields.getControl(i);
			if (control is PdfValueField && ((PdfValueField)control).XbYbq() != null)
			{
				document.write(zyuZ.valueOf((object)control.xZVcQ));
				document.write(" 0 R ", 5);
			}
		}
		document.write("]", 1);
		document.XZVbq();
		document.X1Vbq();
	}

	public void Clear()
	{
		fields.Clear();
		fonts.clear();
		xvVcQ.clear();
	}

	public bool X7Ubq()
	{
		return forms.size() == 0 && fields.getCount() == 0;
	}

	public PdfFormFieldList getFields()
	{
		return fields;
	}

	public OZList<PdfFont> XABbq()
	{
		return fonts;
	}

	/// <summary>
	/// Splits at the first dot, so "A.B.C" looks up "A" and hands "B.C" to that group. An unknown
	/// top-level name returns null and creates nothing.
	/// </summary>
	public PdfFormGroup GetForm(string FormName)
	{
		string formName = FormName;
		string subFormName = "";
		int dotIndex = FormName.IndexOf('.');
		if (dotIndex >= 0)
		{
			formName = zyuZ.left(FormName, dotIndex);
			subFormName = FormName.Substring(dotIndex + 1);
		}
		PdfFormGroup form = null;
		if (forms.containsKey(formName))
		{
			form = forms.get(formName);
		}
		else
		{
			return null;
		}
		if (zyuZ.IsEmpty(subFormName))
		{
			return form;
		}
		return form.GetForm(subFormName);
	}

	public PdfFormGroup AddForm(string FormName)
	{
		string formName = FormName;
		string subFormName = "";
		int dotIndex = FormName.IndexOf('.');
		if (dotIndex >= 0)
		{
			formName = zyuZ.left(FormName, dotIndex);
			subFormName = FormName.Substring(dotIndex + 1);
		}
		PdfFormGroup form = null;
		if (forms.containsKey(formName))
		{
			form = forms.get(formName);
		}
		if (form != null)
		{
			return zyuZ.IsEmpty(subFormName) ? form : form.AddForm(subFormName);
		}
		form = new PdfFormGroup(document.getPage(0), formName);
		forms.put(formName, form);
		if (zyuZ.IsEmpty(subFormName))
		{
			return form;
		}
		return form.AddForm(subFormName);
	}

	public void AddField(string FieldName, PdfFormField Field)
	{
		string formName = "";
		// Splits at the last dot: "A.B.name" gives the group path "A.B", and a name without a dot
		// gives an empty path.
		int dotIndex = FieldName.LastIndexOf('.');
		if (dotIndex >= 0)
		{
			formName = zyuZ.left(FieldName, dotIndex);
		}
		PdfFormGroup form = GetForm(formName);
		if (form == null)
		{
			form = AddForm(formName);
		}
		// An empty path means a root field, whose parent becomes this form; otherwise the group's
		// AddField takes the field.
		if (zyuZ.IsEmpty(formName))
		{
			getFields().Add(Field);
			Field.setParent(this);
		}
		else
		{
			form.AddField(Field);
		}
	}

	/// <summary>
	/// With an empty name, root fields come first, then each group is either expanded (Recursive)
	/// or added as itself. A named group is expanded from its own root, and an unknown name adds
	/// nothing.
	/// </summary>
	public void GetFields(string FormName, PdfFormFieldList Dest, bool Recursive)
	{
		if (zyuZ.IsEmpty(FormName))
		{
			for (int i = 0; i < fields.getCount(); i++)
			{
				Dest.Add(fields.getControl(i));
			}
			foreach (PdfFormGroup form in forms.Values)
			{
				if (Recursive)
				{
					form.GetFields("", Dest, Recursive);
				}
				else
				{
					Dest.Add(form);
				}
			}
			return;
		}
		PdfFormGroup namedForm = GetForm(FormName);
		if (namedForm != null)
		{
			namedForm.GetFields("", Dest, Recursive);
		}
	}
}
