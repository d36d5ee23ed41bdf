/// <summary>
/// A component showing a calculation result; a Layout frames it with a lowered bevel, an editor
/// (bEditor) with a top edge as well.
/// </summary>
internal class OZCalculationResultRenderer : UIComponent
{
    public bool bEditor;
}
