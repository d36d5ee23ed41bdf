using System.Collections.ObjectModel;

namespace Cylerel.Controls
{
    /// <summary>
    /// CommonDataGrid에서 구성된 컬럼정의들을 담당하는 컬렉션입니다.
    /// </summary>
    public class ColumnDefinitionCollection:ObservableCollection<ColumnDefinition>
    {
    }
}
