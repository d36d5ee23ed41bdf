/// <summary>
/// A page drawn on other pages as a form XObject. It is saved once, as the form its page writes
/// when marked as a watermark page; xsZcQ is the name the pages' resources give it and xtZcQ its
/// object number, -1 until it is saved.
/// </summary>
internal class PdfFormPage
{
    public string xsZcQ;
    public int xtZcQ = -1;
    private readonly PdfPageCanvas page;

    public PdfFormPage(PdfPageCanvas page, string name)
    {
        this.page = page;
        page.xK1cQ = true;
        xsZcQ = name;
    }

    public void Save(PdfFile document)
    {
        page.Save();
        xtZcQ = page.xH1cQ;
    }
}
