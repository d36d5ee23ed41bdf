namespace Cylerel.Controls
{
    /// <summary>
    /// CommonDataGrid의 컬럼 하나를 정의합니다. ColumnDefinitionCollection이 담습니다.
    /// </summary>
    public class ColumnDefinition
    {
    }
}
