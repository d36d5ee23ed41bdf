/// <summary>
/// The PDF document as an object of the writer's visitor (zOsZ.visitFromDocument).
/// </summary>
class COSDocument : zysZ
{
    public override void accept(zOsZ visitor)
    {
        visitor.visitFromDocument(this);
    }
}
