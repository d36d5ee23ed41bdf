/// <summary>
/// Holds a named subtree of form fields and resolves dotted paths such as "a.b.c" one segment at a
/// time, where each segment names a child group. AddForm walks the path and creates any missing
/// groups. GetForm only walks it, and GetFields calls GetForm and then collects fields, flattening
/// nested groups when asked. Save writes child groups first, then this node's own object, whose
/// /Kids lists every child's object number and whose /Parent points to the enclosing group.
/// </summary>
internal class PdfFormGroup : PdfFormField
{
    private string formName;
    private PdfFormFieldList fields;

    public PdfFormGroup(PdfPageCanvas owner, string strFormName) : base(owner, strFormName)
    {
        this.fields = new PdfFormFieldList();
        this.formName = strFormName;
    }

    /// <summary>
    /// Adding a field that is already in the list does nothing, so it is not listed twice in /Kids
    /// and its parent is not reset.
    /// </summary>
    public void AddField(PdfFormField Field)
    {
        if (this.fields.IndexOf(Field) == -1)
        {
            Field.setParent(this);
            this.fields.Add(Field);
        }
    }

    public PdfFormGroup AddForm(string FormName)
    {
        string strA = FormName;
        string strB = "";
        // The name splits at the first dot only: "a.b.c" gives strA "a" and strB "b.c", and the
        // recursive call splits strB again. A name with no dot leaves strB empty and ends the
        // walk.
        int index = FormName.IndexOf('.');
        if (index >= 0)
        {
            strA = JavaStringMethods.substring(FormName, 0, index);
            strB = FormName.Substring(index + 1);
        }
        PdfFormGroup item = null;
        for (int i = 0; i < this.fields.getCount(); i++)
        {
            PdfFormField pControl = this.fields.getControl(i);
            if (JavaStringMethods.equals(pControl.getName(), strA))
            {
                // The first child with a matching name decides the outcome: a group is reused,
                // while a non-group field with that name makes the whole call return null rather
                // than creating a group next to it.
                if (pControl is PdfFormGroup)
                {
                    item = (PdfFormGroup) pControl;
                }
                if (item != null)
                {
                    break;
                }
                return null;
            }
        }
        if (item == null)
        {
            item = new PdfFormGroup(base.getOwner(), strA);
            item.setParent(this);
            this.fields.Add(item);
        }
        // A trailing dot, as in "a.", also leaves strB empty, so the call returns the group for
        // "a".
        if (zyuZ.IsEmpty(strB))
        {
            return item;
        }
        return item.AddForm(strB);
    }

    public PdfFormGroup GetForm(string FormName)
    {
        string strA = FormName;
        string strB = "";
        int index = FormName.IndexOf('.');
        if (index >= 0)
        {
            strA = JavaStringMethods.substring(FormName, 0, index);
            strB = FormName.Substring(index + 1);
        }
        PdfFormGroup zctz = null;
        for (int i = 0; i < this.fields.getCount(); i++)
        {
            PdfFormField pControl = this.fields.getControl(i);
            if (JavaStringMethods.equals(pControl.getName(), strA))
            {
                // A matching name that is not a group stops the search with zctz still null, so
                // the lookup fails; GetForm never creates groups.
                if (!(pControl is PdfFormGroup))
                {
                    break;
                }
                zctz = (PdfFormGroup) pControl;
                break;
            }
        }
        if (zctz == null)
        {
            return null;
        }
        if (zyuZ.isEmpty(strB))
        {
            return zctz;
        }
        return zctz.GetForm(strB);
    }

    public void GetFields(string FormName, PdfFormFieldList Dest, bool Recursive)
    {
        if (zyuZ.IsEmpty(FormName))
        {
            for (int i = 0; i < this.fields.getCount(); i++)
            {
                PdfFormField pControl = this.fields.getControl(i);
                // With Recursive set, each group is replaced by its own fields, so Dest receives
                // only leaves; without it, nested groups are added to Dest as entries.
                if ((pControl is PdfFormGroup) && (Recursive != false))
                {
                    PdfFormGroup zctz = (PdfFormGroup) pControl;
                    zctz.GetFields("", Dest, Recursive);
                    continue;
                }
                Dest.Add(pControl);
            }
        }
        else
        {
            // A path that does not resolve adds nothing. Dest is never cleared, so results are
            // appended to what it already holds.
            PdfFormGroup zctz2 = this.GetForm(FormName);
            if (zctz2 != null)
            {
                zctz2.GetFields("", Dest, Recursive);
            }
        }
    }

    public override void Save()
    {
        PdfFile lOwner = base.getOwner().getOwner();
        for (int i = 0; i < this.fields.getCount(); i++)
        {
            // Child groups are written before this node starts its own object. Plain fields are
            // only referenced by number in /Kids and are not saved here.
            if (this.fields.getControl(i) is PdfFormGroup)
            {
                this.fields.getControl(i).Save();
            }
        }
        this.xZVcQ = lOwner.startObj(this.xZVcQ);
        lOwner.write("/T (", 4);
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, PdfUtil.ToUnicode(this.getName()))));
        lOwner.writeLine(")", 1);
        if (this.xRJQ != null)
        {
            lOwner.write("/Parent ", 8);
            lOwner.write(PdfUtil.IntToStr(this.xRJQ.xZVcQ));
            lOwner.writeLine(" 0 R", 4);
        }
        lOwner.write("/Kids[", 6);
        for (int j = 0; j < this.fields.getCount(); j++)
        {
            lOwner.write(PdfUtil.IntToStr(this.fields.getControl(j).xZVcQ));
            lOwner.write(" 0 R ", 5);
        }
        lOwner.writeLine("]", 1);
        lOwner.XZVbq();
        lOwner.X1Vbq();
    }
}
