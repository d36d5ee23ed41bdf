using System.Collections;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// An account search of this part: the common search control's service (ICodeSearchServiceEx) that also
    /// hands out its accounts directly, as a plain list or as the control's AccountTCollection.
    /// </summary>
    public interface IBCIAccountSearchService : ICodeSearchServiceEx
    {
        IEnumerable GetAccountList();

        AccountTCollection GetAccountTCollection();
    }
}
