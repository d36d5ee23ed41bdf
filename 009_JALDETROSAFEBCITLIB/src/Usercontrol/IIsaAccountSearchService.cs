using System.Collections;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// The ISA account search (IsaAccountSearchService): the common search control's service that also
    /// hands out its accounts directly.
    /// </summary>
    public interface IIsaAccountSearchService : ICodeSearchServiceEx
    {
        IEnumerable GetAccountList();

        AccountTCollection GetAccountTCollection();
    }
}
