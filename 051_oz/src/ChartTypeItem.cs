/// <summary>
/// Chart item that passes all construction straight to ChartItemBase and reports its type as
/// ChartTypeId.
/// </summary>
internal class ChartTypeItem:ChartItemBase
{
    /// <summary>
    /// Shorter form that passes true for bDeleteChild.
    /// </summary>
    public ChartTypeItem(int i,int c,ChartParent p,ChartChild pChild,ChartColumn colP):this(i,c,p,pChild,colP,true)
    {
    }
    public ChartTypeItem(int i,int c,ChartParent p,ChartChild pChild,ChartColumn colP,bool bDeleteChild):base(i,c,p,pChild,colP,bDeleteChild)
    {
    }
    public override int getChartType()
    {
        return ChartTypeId;
    }
}
