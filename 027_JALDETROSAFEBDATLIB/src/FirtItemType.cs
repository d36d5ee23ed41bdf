/*
 * Declares three named values, None, All and Select, numbered 0 to 2 by default.
 */
using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BDA.TLIB
{
    public enum FirtItemType
    {
        None,
        All,
        Select,
    }
}
