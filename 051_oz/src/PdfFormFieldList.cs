/// <summary>
/// Ordered list of controls; the same control may be added more than once here, since only
/// PdfFormGroup.AddField checks for duplicates.
/// </summary>
internal class PdfFormFieldList
{
    private OZList<PdfFormField> controls = new OZList<PdfFormField>();

    /// <summary>
    /// Returns the index at which the control was added.
    /// </summary>
    public int Add(PdfFormField p_pControl)
    {
        int num = this.controls.length();
        this.controls.add(p_pControl);
        return num;
    }

    public void Clear()
    {
        this.controls.clear();
    }

    /// <summary>
    /// Removes only the first match; does nothing if the control is absent.
    /// </summary>
    public void Delete(PdfFormField p_pControl)
    {
        int index = this.controls.indexOf(p_pControl);
        if (index >= 0)
        {
            this.controls.RemoveAt(index);
        }
    }

    public int IndexOf(PdfFormField p_pControl)
    {
        return this.controls.indexOf(p_pControl);
    }

    public int getCount()
    {
        return this.controls.size();
    }

    public PdfFormField getControl(int p_nIndex)
    {
        return this.controls.get(p_nIndex);
    }
}
