/// <summary>
/// The PDF document as an object of the writer's visitor (COSWriter.visitFromDocument).
/// </summary>
class COSDocument : COSBase
{
    public override void accept(COSWriter visitor)
    {
        visitor.visitFromDocument(this);
    }
}
