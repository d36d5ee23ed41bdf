/*
 * Numbers the four calculator items from 1 to 4, and tags each with a lowercase Description text
 * such as "dupSum".
 */
namespace JALDETRO.SAFE.BDE.TLIB.Utility
{
    using System.ComponentModel;

    /// <summary>
    /// 계산기 항목
    /// </summary>
    public enum CaculatorOperand
    {
        [Description("count")]
        COUNT = 1,

        [Description("sum")]
        SUM = 2,

        [Description("dupCount")]
        DUP_COUNT = 3,

        [Description("dupSum")]
        DUP_SUM = 4       
    }
}
