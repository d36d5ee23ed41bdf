/// <summary>
/// Makes the viewer data set of a data module kind. Every kind the module converter hands over
/// (batch 1, memory 2, file 3) reads its rows at the positions the input module recorded, as
/// zygZ does.
/// </summary>
internal class zEgZ
{
    public static ReportDataSet GetInstance(int type)
    {
        return new OZWPFViewer_Lib.zygZ();
    }
}
