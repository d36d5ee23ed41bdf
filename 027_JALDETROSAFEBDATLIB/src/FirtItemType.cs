using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Utility;
using JALDETRO.SAFE.BDA.Types;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.SAFE.BDA.Types.DEV;

namespace JALDETRO.SAFE.BDA.TLIB
{
    /// <summary>
    /// Lists the possible first entries of a list: none, an "All" entry, or a "Select" placeholder.
    /// </summary>
    public enum FirtItemType
    {
        None,
        All,
        Select,
    }
}
